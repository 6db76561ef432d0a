namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_hu {
        
        internal static string XFORMS_VSR1__ALARMIDX_ALARM_INPUT {
            get {
                return ResourceManager.GetString("Xforms_VSR1__AlarmIdx_Alarm_Input", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ALARMS {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Alarms", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__AUSTRALIA {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Australia", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Auto_Delete_Mode", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__BAUD_RATE {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Baud_Rate", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__BIT_RATE_ {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Bit_Rate_", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__BUZZER_SETUP {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Buzzer_Setup", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CAMERA_1 {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Camera_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CAMERA_CURRENT_DATETIME {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Camera_Current_Datetime", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CAMERA_MPEG_SETTINGS {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Camera_Mpeg_Settings", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CAMERA_TITLE {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Camera_Title", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CAMERA1 {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Camera1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CAMERAIDX_CAMERA {
            get {
                return ResourceManager.GetString("Xforms_VSR1__CameraIdx_Camera", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CIF {
            get {
                return ResourceManager.GetString("Xforms_VSR1__CIF", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__COMMUNICATIONS {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Communications", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CONTINUOUS {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Continuous", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_BIT {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Custom_SettingIdx_Bit", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_CAMERA1_RATE__1 {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Custom_SettingIdx_Camera1_Rate_ 1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_FRAME {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Custom_SettingIdx_Frame", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_RESOLUTION {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Custom_SettingIdx_Resolution", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__D1 {
            get {
                return ResourceManager.GetString("Xforms_VSR1__D1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DATE_SETUP {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Date_Setup", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DAYLIGHT_SAVINGS {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Daylight_Savings", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DDMMYY {
            get {
                return ResourceManager.GetString("Xforms_VSR1__DDMMYY", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DEFAULT_SETTING {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Default_Setting", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DEFAULT_SETTING1 {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Default_Setting1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DETECTION_ENABLE {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Detection_Enable", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DISABLE {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Disable", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DISABLE1 {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Disable1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DISABLED {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Disabled", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DISK_OVERWRITE_MODE {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Disk_Overwrite_Mode", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DISPLAY {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Display", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Display_Settings", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__EMAIL {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Email", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__EMAIL_DOMAIN1 {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Email_Domain1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__EMAIL_DOMAIN2 {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Email_Domain2", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__EMAIL_USER1 {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Email_User1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__EMAIL_USER2 {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Email_User2", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ENABLE {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Enable", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ENABLE_DETECTION {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Enable_Detection", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ENABLE1 {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Enable1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__EUROPA {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Europa", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__FIELD_RATE_ {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Field_Rate_", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__FRONT_PANEL {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Front_Panel", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__GLOBAL_BUZZER {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Global_Buzzer", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__HIGH {
            get {
                return ResourceManager.GetString("Xforms_VSR1__High", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__INPUT_CONFIGURATION {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Input_Configuration", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__INTRUSION {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Intrusion", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09 {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Invalid_Characters_Should_be_between_0-9", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09 {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Invalid_Characters_Should_be_between_A-Z-a-z-0-9", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Invalid_Characters_Should_be_between_-?_A-Z-a-z-0-9-ÄÖÜäöüáÃ©Ãíóúàè" +
                        "ìòù ", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Invalid_Expression-(ex_255_255_255_255)", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__IP_ADDRESS {
            get {
                return ResourceManager.GetString("Xforms_VSR1__IP_Address", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__IP_NETWORK_CAMERA5 {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Ip_Network_Camera5", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__KEYBOARD_LOCK_STATUS {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Keyboard_Lock_Status", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__LAST_ALARM {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Last_Alarm", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__LATCHED {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Latched", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__LINK_TO_ALARM {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Link_To_Alarm", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__LOCAL_USER_DOMAIN {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Local_User_Domain", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__LOCAL_USER_EMAIL {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Local_User_Email", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__LOCK {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Lock", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__LOW {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Low", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__MEDIUM {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Medium", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__MMDDYY {
            get {
                return ResourceManager.GetString("Xforms_VSR1__MMDDYY", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__MOTION_DETECTION_TYPE {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Motion_Detection_Type", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__MPEG_SETTINGS {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Mpeg_Settings", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NCLOSED {
            get {
                return ResourceManager.GetString("Xforms_VSR1__NClosed", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NO_OVERWRITE {
            get {
                return ResourceManager.GetString("Xforms_VSR1__No_Overwrite", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NONE {
            get {
                return ResourceManager.GetString("Xforms_VSR1__None", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NOPEN {
            get {
                return ResourceManager.GetString("Xforms_VSR1__NOpen", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NOTIFY_ALARM {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Notify_Alarm", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NOTIFY_ARCHIVE {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Notify_Archive", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NOTIFY_CONNECTION {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Notify_Connection", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NOTIFY_MENU_ACCESS {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Notify_Menu_Access", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NOTIFY_POWER_UP {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Notify_Power_Up", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NOTIFY_RECORD {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Notify_Record", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NOTIFY_VIDEOLOSS {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Notify_Videoloss", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NTP_BACKUP_SERVER {
            get {
                return ResourceManager.GetString("Xforms_VSR1__NTP_Backup_Server", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NTP_PRIMARY_SERVER {
            get {
                return ResourceManager.GetString("Xforms_VSR1__NTP_Primary_Server", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__OFF {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Off", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ON {
            get {
                return ResourceManager.GetString("Xforms_VSR1__On", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Once_Per_Day", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Once_Per_Hour", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__PARAMETER_SETUP {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Parameter_Setup", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__PARAMETERS_SETUP {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Parameters_Setup", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__PLAYBACK_DATETIME {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Playback_Datetime", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__POST_ALARM_DURATION {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Post_Alarm_Duration", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__PRE_ALARM_DURATION {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Pre_Alarm_Duration", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RECEIVER {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Receiver", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RECEIVER_CONTROL_ENABLE {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Receiver_Control_Enable", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RECEIVER_CONTROL_PORT {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Receiver_Control_Port", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RECORD_CAPACITY {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Record_Capacity", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RECORD_PLAYBACK_SPEED {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Record_Playback_Speed", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RECORD_SETTINGS {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Record_Settings", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__REJECTION {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Rejection", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RELAY_OUTPUT {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Relay_Output", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RELAY1 {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Relay1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RELAY12 {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Relay1_2", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RELAY2 {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Relay2", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RESOLUTION {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Resolution", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SENDER {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Sender", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SENDER_CONTROL_ENABLE {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Sender_Control_Enable", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SENDER_CONTROL_PORT {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Sender_Control_Port", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SENSITIVITY {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Sensitivity", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SET_DATE {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Set_Date", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SET_DATE_FORMAT {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Set_Date_Format", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SET_NTPC {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Set_NTPC", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SET_REGION {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Set_Region", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SET_TIME {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Set_Time", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SET_TIME_FORMAT {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Set_Time_Format", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SMTP_PORT {
            get {
                return ResourceManager.GetString("Xforms_VSR1__SMTP_Port", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SMTP_SERVER {
            get {
                return ResourceManager.GetString("Xforms_VSR1__SMTP_Server", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SPEED_SETTING {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Speed_Setting", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SPEED_STREAM {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Speed_Stream", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__STANDARD {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Standard", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Start_Date_Must_be_between_1-1-2000_to_12-31-2069", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__STREAMING {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Streaming", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__STREAMING_ADVANCED {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Streaming_Advanced", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__STREAMING_MODE {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Streaming_Mode", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__STREAMING_PORT {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Streaming_Port", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__STREAMING_PROTOCOL {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Streaming_Protocol", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__TARGET_SIZE {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Target_Size", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__TIME_SETUP {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Time_Setup", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__TIMEDATE {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Timedate", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__TIMEOUT {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Timeout", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__TRANSPARENT {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Transparent", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Twice_Per_Day", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__UDP {
            get {
                return ResourceManager.GetString("Xforms_VSR1__UDP", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__UNLOCK {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Unlock", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__UPDATE_INTERVAL {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Update_Interval", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__USA {
            get {
                return ResourceManager.GetString("Xforms_VSR1__USA", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__WRITE_ONCE {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Write_Once", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString("Xforms_VSR1__Xforms_MpegSettingsXML__off", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__YYMMDD {
            get {
                return ResourceManager.GetString("Xforms_VSR1__YYMMDD", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__10PPS {
            get {
                return ResourceManager.GetString("Xforms_VSR4__10pps", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__1200KBPS {
            get {
                return ResourceManager.GetString("Xforms_VSR4__1200Kbps", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__12HOUR {
            get {
                return ResourceManager.GetString("Xforms_VSR4__12Hour", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__13PPS {
            get {
                return ResourceManager.GetString("Xforms_VSR4__13pps", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__1500KBPS {
            get {
                return ResourceManager.GetString("Xforms_VSR4__1500Kbps", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__150KBPS {
            get {
                return ResourceManager.GetString("Xforms_VSR4__150Kbps", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__1750KBPS {
            get {
                return ResourceManager.GetString("Xforms_VSR4__1750Kbps", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__17PPS {
            get {
                return ResourceManager.GetString("Xforms_VSR4__17pps", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__2000KBPS {
            get {
                return ResourceManager.GetString("Xforms_VSR4__2000Kbps", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__200KBPS {
            get {
                return ResourceManager.GetString("Xforms_VSR4__200Kbps", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__24HOUR {
            get {
                return ResourceManager.GetString("Xforms_VSR4__24Hour", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__25PPS {
            get {
                return ResourceManager.GetString("Xforms_VSR4__25pps", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__2CIF {
            get {
                return ResourceManager.GetString("Xforms_VSR4__2CIF", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__300KBPS {
            get {
                return ResourceManager.GetString("Xforms_VSR4__300Kbps", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__3PPS {
            get {
                return ResourceManager.GetString("Xforms_VSR4__3pps", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__450KBPS {
            get {
                return ResourceManager.GetString("Xforms_VSR4__450Kbps", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__50PPS {
            get {
                return ResourceManager.GetString("Xforms_VSR4__50pps", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__5PPS {
            get {
                return ResourceManager.GetString("Xforms_VSR4__5pps", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__600KBPS {
            get {
                return ResourceManager.GetString("Xforms_VSR4__600Kbps", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__6PPS {
            get {
                return ResourceManager.GetString("Xforms_VSR4__6pps", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__8PPS {
            get {
                return ResourceManager.GetString("Xforms_VSR4__8pps", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__900KBPS {
            get {
                return ResourceManager.GetString("Xforms_VSR4__900Kbps", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ACTIVITY {
            get {
                return ResourceManager.GetString("Xforms_VSR4__Activity", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ADVANCED_SETTINGS {
            get {
                return ResourceManager.GetString("Xforms_VSR4__Advanced_Settings", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ALARM_DURATIONS {
            get {
                return ResourceManager.GetString("Xforms_VSR4__Alarm_Durations", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ALARM_ENABLEDISABLE {
            get {
                return ResourceManager.GetString("Xforms_VSR4__AlarmEnableDisable", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ALARM_LATCH {
            get {
                return ResourceManager.GetString("Xforms_VSR4__Alarm_Latch", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ALARMIDX_ALARM_ENABLE {
            get {
                return ResourceManager.GetString("Xforms_VSR4__AlarmIdx_Alarm_Enable", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ALARMIDX_ALARM_INPUT {
            get {
                return ResourceManager.GetString("Xforms_VSR4__AlarmIdx_Alarm_Input", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ALARMS {
            get {
                return ResourceManager.GetString("Xforms_VSR4__Alarms", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__AUSTRALIA {
            get {
                return ResourceManager.GetString("Xforms_VSR4__Australia", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString("Xforms_VSR4__Auto_Delete_Mode", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__BAUD_RATE {
            get {
                return ResourceManager.GetString("Xforms_VSR4__Baud_Rate", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__BIT_RATE_ {
            get {
                return ResourceManager.GetString("Xforms_VSR4__Bit_Rate_", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__BUZZER {
            get {
                return ResourceManager.GetString("Xforms_VSR4__Buzzer", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__BUZZER_SETUP {
            get {
                return ResourceManager.GetString("Xforms_VSR4__Buzzer_Setup", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CAMERA {
            get {
                return ResourceManager.GetString("Xforms_VSR4__Camera", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CAMERA_CURRENT_DATETIME {
            get {
                return ResourceManager.GetString("Xforms_VSR4__Camera_Current_Datetime", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CAMERA_IDX_CAMERA {
            get {
                return ResourceManager.GetString("Xforms_VSR4__Camera_Idx_Camera", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CAMERA_MPEG_SETTINGS {
            get {
                return ResourceManager.GetString("Xforms_VSR4__Camera_Mpeg_Settings", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CAMERA_TITLE {
            get {
                return ResourceManager.GetString("Xforms_VSR4__Camera_Title", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CAMERA_TITLES {
            get {
                return ResourceManager.GetString("Xforms_VSR4__Camera_Titles", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CAMERAID_ALARM_CAMERA {
            get {
                return ResourceManager.GetString("Xforms_VSR4__CameraId_Alarm_Camera", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CAMERAIDX_CAMERA {
            get {
                return ResourceManager.GetString("Xforms_VSR4__CameraIdx_Camera", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CAMERAIDX_MOTION_CAMERA {
            get {
                return ResourceManager.GetString("Xforms_VSR4__CameraIdx_Motion_Camera", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CIF {
            get {
                return ResourceManager.GetString("Xforms_VSR4__CIF", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__COMMUNICATIONS {
            get {
                return ResourceManager.GetString("Xforms_VSR4__Communications", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CONTINUOUS {
            get {
                return ResourceManager.GetString("Xforms_VSR4__Continuous", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_BIT {
            get {
                return ResourceManager.GetString("Xforms_VSR4__Custom_SettingIdx_Bit", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_CAMERA1_RATE_1 {
            get {
                return ResourceManager.GetString("Xforms_VSR4__Custom_SettingIdx_Camera1_Rate_ 1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_FRAME {
            get {
                return ResourceManager.GetString("Xforms_VSR4__Custom_SettingIdx_Frame", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_RESOLUTION {
            get {
                return ResourceManager.GetString("Xforms_VSR4__Custom_SettingIdx_Resolution", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_SPEEDSTREAM_RATE_1 {
            get {
                return ResourceManager.GetString("Xforms_VSR4__Custom_SettingIdx_SpeedStream_Rate_ 1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__D1 {
            get {
                return ResourceManager.GetString("Xforms_VSR4__D1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DATE_SETUP {
            get {
                return ResourceManager.GetString("Xforms_VSR4__Date_Setup", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DAYLIGHT_SAVINGS {
            get {
                return ResourceManager.GetString("Xforms_VSR4__Daylight_Savings", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DDMMYY {
            get {
                return ResourceManager.GetString("Xforms_VSR4__DDMMYY", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DEFAULT_SETTING {
            get {
                return ResourceManager.GetString("Xforms_VSR4__Default_Setting", resourceCulture);
            }
        }
    }
}
