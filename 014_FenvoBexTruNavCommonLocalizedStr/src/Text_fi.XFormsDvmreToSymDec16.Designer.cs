namespace FenvoBex.TruNav.Common.Localized_Strings
{
    internal partial class Text_fi
    {

        internal static string XFORMS_DVMRE__OR
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__OR", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__PARAMETER_SETUP
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__PARAMETER_SETUP", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__PARAMETERS_SETUP
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__PARAMETERS_SETUP", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__PLAYBACK_BUZZER
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__PLAYBACK_BUZZER", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__PORT
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__PORT", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__PORT_SELECT
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__PORT_SELECT", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__PORT1BAUDRATE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__PORT1BAUDRATE", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__PORT2BAUDRATE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__PORT2BAUDRATE", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__POSTEVENTDURATION
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__POSTEVENTDURATION", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__POWERUP_DISABLE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__POWERUP_DISABLE", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__PRE_ALARM_DURATION
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__PRE_ALARM_DURATION", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__PREEVENTDURATION
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__PREEVENTDURATION", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__PRESETS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__PRESETS", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__PRIMARY_HOST
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__PRIMARY_HOST", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__PRIMARY_NAME_SERVER
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__PRIMARY_NAME_SERVER", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__QUICKWAVE_SETUP
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__QUICKWAVE_SETUP", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__RECORD
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__RECORD_LOCK
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_LOCK", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__RECORD_QUALITY
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_QUALITY", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__RECORD_RATE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_RATE", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__RECORD_TIMER
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_TIMER", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__RECORD_TIMER_SETTINGS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_TIMER_SETTINGS", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__RECORD_TIMERIDX_RECORD_TIMER
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_TIMERIDX_RECORD_TIMER", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__RECORDMODE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORDMODE", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__REGIONAL_SETTINGS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__REGIONAL_SETTINGS", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__REJECTION
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__REJECTION", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__RELAY
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__RELAY_1
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY_1", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__RELAY_2
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY_2", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__RELAY_CONFIGURATION
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY_CONFIGURATION", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__RELAY_OUTPUT
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY_OUTPUT", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__RELAY1
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY1", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__RELAY1_OPENCLOSED
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY1_OPENCLOSED", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__RELAY12
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY12", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__RELAY2
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY2", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__RELAY2_OPENCLOSED
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY2_OPENCLOSED", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__RS232
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__RS232", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__RS485
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__RS485", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__RUS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__RUS", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__SAT
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__SAT", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__SATSUN
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__SATSUN", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__SCSI
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__SCSI", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__SELECT_ALL
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__SELECT_ALL", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__SELECT_FORMAT
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__SELECT_FORMAT", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__SENSITIVITY
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__SENSITIVITY", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__SEQUENCING
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__SEQUENCING", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__SETUP_ACTIVE_ZONE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__SETUP_ACTIVE_ZONE", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__SETUP_ACTIVE_ZONES
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__SETUP_ACTIVE_ZONES", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__SIGNAL_GAIN
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__SIGNAL_GAIN", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__SIGNAL_GAIN_SETTUP
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__SIGNAL_GAIN_SETTUP", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__SMTP_PORT
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__SMTP_PORT", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__SMTP_SERVER
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__SMTP_SERVER", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__STANDARD
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__STANDARD_1
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD_1", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__STANDARD_2
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD_2", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__STANDARD_3
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD_3", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__STANDARD1
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD1", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__START_TIME
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__START_TIME", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__STATUS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__STATUS", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__SUBMACRO_IDX_SUBMACRO
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__SUBMACRO_IDX_SUBMACRO", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__SUBNET_MASK
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__SUBNET_MASK", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__SUN
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__SUN", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__SYSTEM_DATE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__SYSTEM_DATE", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__SYSTEM_TIME
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__SYSTEM_TIME", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__TARGET_SIZE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__TARGET_SIZE", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__TCP_INTERVAL_MINUTES
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__TCP_INTERVAL_MINUTES", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__TCP_MTU_SIZE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__TCP_MTU_SIZE", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__TCPIP
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__TCPIP", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__THU
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__THU", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__THUR
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__THUR", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__TIME_FORMAT_SETUP
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__TIME_FORMAT_SETUP", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__TIME_SETUP
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__TIME_SETUP", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__TIME_ZONE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__TIME_ZONE", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__TIMED_MACRO_START
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMED_MACRO_START", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__TIMEDATE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMEDATE", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__TIMEDATE_DISPLAY
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMEDATE_DISPLAY", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__TIMELAPSE_RECORD_RATEPPS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMELAPSE_RECORD_RATEPPS", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__TIMELAPSECAMERA
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMELAPSECAMERA", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__TIMEOUT
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMEOUT", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__TIMEOUT_SEC
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMEOUT_SEC", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__TITLE_DISPLAY
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__TITLE_DISPLAY", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__TRANSPARENT
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__TRANSPARENT", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__TUE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__TUE", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__TURBO_DELETE_MODE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__TURBO_DELETE_MODE", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__TWICE_PER_DAY
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__TWICE_PER_DAY", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__UNLOCK
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__UNLOCK", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__UPDATE_INTERVAL
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__UPDATE_INTERVAL", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__US2
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__US2", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__USA
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__USA", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__VIDEO_LOSS_ACTION
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__VIDEO_LOSS_ACTION", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__VIDEO_LOSS_ACTION_SETUP
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__VIDEO_LOSS_ACTION_SETUP", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__VIDEO_LOSS_BUZZER
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__VIDEO_LOSS_BUZZER", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__WED
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__WED", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__WRITE_ONCE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__WRITE_ONCE", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__YES
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__YES", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__YES1
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__YES1", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__YYMMDD
        {
            get
            {
                return ResourceManager.GetString("XFORMS_DVMRE__YYMMDD", resourceCulture);
            }
        }

        internal static string XFORMS_MOTIONGRID__CLOSE_VIDEO
        {
            get
            {
                return ResourceManager.GetString("XFORMS_MOTIONGRID__CLOSE_VIDEO", resourceCulture);
            }
        }

        internal static string XFORMS_MOTIONGRID__ERROR
        {
            get
            {
                return ResourceManager.GetString("XFORMS_MOTIONGRID__ERROR", resourceCulture);
            }
        }

        internal static string XFORMS_MOTIONGRID__HIDDEN_CAMERA
        {
            get
            {
                return ResourceManager.GetString("XFORMS_MOTIONGRID__HIDDEN_CAMERA", resourceCulture);
            }
        }

        internal static string XFORMS_MOTIONGRID__SHOW_VIDEO
        {
            get
            {
                return ResourceManager.GetString("XFORMS_MOTIONGRID__SHOW_VIDEO", resourceCulture);
            }
        }

        internal static string XFORMS_MOTIONGRID_SHOW_VIDEO_MESSAGE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_MOTIONGRID_SHOW_VIDEO_MESSAGE", resourceCulture);
            }
        }

        internal static string XFORMS_MPEGSETTINGSXML__OFF
        {
            get
            {
                return ResourceManager.GetString("XFORMS_MPEGSETTINGSXML__OFF", resourceCulture);
            }
        }

        internal static string XFORMS_MPEGSETTINGSXML__XFORMS_MPEGSETTINGSXML__OFF
        {
            get
            {
                return ResourceManager.GetString("XFORMS_MPEGSETTINGSXML__XFORMS_MPEGSETTINGSXML__OFF", resourceCulture);
            }
        }

        internal static string XFORMS_SCREENELEMENT_XCONTROLS_ISREQURIED
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SCREENELEMENT_XCONTROLS_ISREQURIED", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__0_SEC
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__0_SEC", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__11_SEC
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__11_SEC", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__12_HOUR
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__12_HOUR", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__16_SEC
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__16_SEC", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__1ST
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__1ST", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__24_HOUR
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__24_HOUR", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__27_SEC
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__27_SEC", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__2CIF
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__2CIF", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__2ND
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__2ND", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__3RD
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__3RD", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__4TH
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__4TH", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__5_SEC
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__5_SEC", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__55_SEC
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__55_SEC", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__83_SEC
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__83_SEC", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ACTI_20
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ACTI_20", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ADDRESS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ADDRESS", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ADJUST_VIDEO
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ADJUST_VIDEO", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ADMIN
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ADMIN", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_THE_DEVICE_CONNECTION_TAB
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_THE_" +
                        "DEVICE_CONNECTION_TAB", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ALARM
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ALARM_CONFIG
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_CONFIG", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ALARM_IDX_TRIGGER_ANALOG
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_IDX_TRIGGER_ANALOG", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ALARM_INPUT
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_INPUT", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ALARM_INPUTS_AND_OUTPUTS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_INPUTS_AND_OUTPUTS", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ALARM_MINUTES
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_MINUTES", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ALARM_ONLY
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_ONLY", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ALARM_OUT1
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT1", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ALARM_OUT2
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT2", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ALARM_OUT3
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT3", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ALARM_OUT4
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT4", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ALARM_PORT
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_PORT", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ALARM_SERVER_1
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_SERVER_1", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ALARM_SERVER_2
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_SERVER_2", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ALARMIDX_ALARM_INPUTS_OUTPUTS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARMIDX_ALARM_INPUTS_OUTPUTS", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ALARMS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARMS", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ALL_LIGHTS_OFF
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALL_LIGHTS_OFF", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ALWAYS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALWAYS", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG1
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG1", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG2
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG2", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG1
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG1", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG2
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG2", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ANALOG_CAMERAS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERAS", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG1
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG1", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG2
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG2", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP1
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP1", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP2
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP2", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ANY
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANY", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__APR
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__APR", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ARCHIVE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ARCHIVE", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__AUDIO
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUDIO", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__AUDIO_OUTPUT
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUDIO_OUTPUT", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__AUG
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUG", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__AUSTRALIA
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUSTRALIA", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__AUTO_CONNECT
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUTO_CONNECT", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__AUTO_DELETE_MODE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUTO_DELETE_MODE", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__AUTO_GAIN_CONTROL
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUTO_GAIN_CONTROL", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__BANDWIDTH_LIMIT
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BANDWIDTH_LIMIT", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__BAUD_RATE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BAUD_RATE", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__BAXNET
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BAXNET", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__BRIGHTNESS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BRIGHTNESS", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__BUS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BUS", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__BUS_1
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BUS_1", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__BUS_2
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BUS_2", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__BUZZER
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BUZZER", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__CAMERA
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__CAMERA_ALARMS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_ALARMS", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__CAMERA_CAMERA_NUMBER
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_CAMERA_NUMBER", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__CAMERA_ID_NETWORK_STREAMING_CAMERA
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_ID_NETWORK_STREAMING_CAMERA", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__CAMERA_TITLE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TITLE", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__CAMERA_TITLES
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TITLES", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__CAMERA_TYPE_SETTINGS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TYPE_SETTINGS", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__CAMERA_TYPES
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TYPES", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__CAMERA_VISIBLE
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_VISIBLE", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__CAMERAS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERAS", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__CIF
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CIF", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__CLEAR_ALL
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CLEAR_ALL", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__CONNECT
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CONNECT", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__CONTINUOUS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CONTINUOUS", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__CONTRAST
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CONTRAST", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__COPY_NOW
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__COPY_NOW", resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__COPY_SETTINGS
        {
            get
            {
                return ResourceManager.GetString("XFORMS_SYMDEC16__COPY_SETTINGS", resourceCulture);
            }
        }
    }
}
