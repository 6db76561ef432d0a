namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_de {

        internal static string XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_IP_IP
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_IP_IP", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__IP_CAMERAS
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__IP_CAMERAS", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP3
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP3", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__IP_SETTINGS
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__IP_SETTINGS", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__IPSETTINGS
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__IPSETTINGS", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__JAN
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__JAN", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__JUL
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__JUL", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__JUN
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__JUN", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__KALATEL
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__KALATEL", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__LANGUAGE
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__LANGUAGE", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__LAST
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__LAST", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__LATCHED
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__LATCHED", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__LISTEN_PORT
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__LISTEN_PORT", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__LIVE
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__LIVE", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__LIVERECORD
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__LIVERECORD", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__LOCAL_AUDIO
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__LOCAL_AUDIO", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL_OPERATION
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FO" +
                        "R_NORMAL_OPERATION", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__LOCKOUT
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__LOCKOUT", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__LOW
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__LOW", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__LOW_LATENCY
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__LOW_LATENCY", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MACRO
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__MACRO", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MACRO_ID_CBO_MACRO
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__MACRO_ID_CBO_MACRO", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MACRO_ID_IP_CBO_MACRO
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__MACRO_ID_IP_CBO_MACRO", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MACROS
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__MACROS", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MANAGER
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__MANAGER", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MAR
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__MAR", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MAY
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__MAY", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MEDIUM
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__MEDIUM", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MENU_ACCESS
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__MENU_ACCESS", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MMDDYYYY
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__MMDDYYYY", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MODE
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__MODE", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MON
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__MON", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MOTION
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__MOTION", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MOTION_GRID
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__MOTION_GRID", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MTU_SIZE
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__MTU_SIZE", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MULTICAST
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__MULTICAST", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MULTICAST_ONLY
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__MULTICAST_ONLY", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NAME_SERVICE
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__NAME_SERVICE", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NC
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__NC", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NET_FAILURE
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__NET_FAILURE", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NETWORK
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__NETWORK", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NETWORK_NOTIFICATION
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__NETWORK_NOTIFICATION", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NEVER
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__NEVER", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NEW_ZEALAND_
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__NEW_ZEALAND_", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NO
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__NO", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NO_OVERWRITE
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__NO_OVERWRITE", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NONE
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__NONE", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NORTH_AMERICA
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__NORTH_AMERICA", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NOTIFICATION
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__NOTIFICATION", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NOTIFICATION_SETUP
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__NOTIFICATION_SETUP", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NOV
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__NOV", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NTP_SERVER_1
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__NTP_SERVER_1", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NTP_SERVER_2
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__NTP_SERVER_2", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NTP_UPDATE_INTERVEL
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__NTP_UPDATE_INTERVEL", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__OCT
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__OCT", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ODD
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__ODD", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__OFF
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__OFF", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__OFF1
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__OFF1", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ONCE_PER_DAY
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__ONCE_PER_DAY", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ONCE_PER_HOUR
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__ONCE_PER_HOUR", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__OPERATOR
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__OPERATOR", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__OVERWRITE
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__OVERWRITE", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__PANEL_KEY_TONE
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__PANEL_KEY_TONE", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__PARITY
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__PARITY", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__PASSTHROUGH
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__PASSTHROUGH", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__PASSWORD
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__PASSWORD", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__PELCO_D
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__PELCO_D", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__PELCO_P
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__PELCO_P", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__PLAYBACK_TIMEDATE
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__PLAYBACK_TIMEDATE", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__PORT
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__PORT", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__POSTALARM_SECS
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__POSTALARM_SECS", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__POSTEVENT_SECS
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__POSTEVENT_SECS", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__POWER_ON
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__POWER_ON", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__POWER_UP
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__POWER_UP", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__PPPOE
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__PPPOE_ENTRY
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE_ENTRY", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__PPPOE_PASSWORD
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE_PASSWORD", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__PPPOE_USER
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE_USER", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__PREALARM_SECS
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__PREALARM_SECS", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__PREEVENT_SECS
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__PREEVENT_SECS", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__PRESET_1
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_1", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__PRESET_2
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_2", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__PRESET_3
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_3", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__PRESET_4
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_4", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__PRESETS
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__PRESETS", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__PROTECT
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__PROTECT", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__PROTOCOL
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__PROTOCOL", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__PTZ_ENABLED
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__PTZ_ENABLED", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__PTZ_PRESET
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__PTZ_PRESET", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__QUALITY
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__QUALITY", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__QUALITY_MUST_BE_BETWEEN_1_TO_9
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__QUALITY_MUST_BE_BETWEEN_1_TO_9", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__RANGE_MUST_BE_BETWEEN_0_TO_99
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__RANGE_MUST_BE_BETWEEN_0_TO_99", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__RATES
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__RATES", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__RECEIVER
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__RECEIVER", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__RECEIVER_CONTROL
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__RECEIVER_CONTROL", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__RECEIVER_PORT
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__RECEIVER_PORT", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__RECORD
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__RECORD", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__RECORD_MODE
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__RECORD_MODE", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__RECORDING
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__RECORDING", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__RECORDING_PLAYBACK_SPEED
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__RECORDING_PLAYBACK_SPEED", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__REJECTION
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__REJECTION", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__REMOTE_AUDIO
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_AUDIO", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__REMOTE_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_BIDIRECTIONAL_OPERATION
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_" +
                        "FOR_BIDIRECTIONAL_OPERATION", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__REMOTE_CONTROL_ID
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_CONTROL_ID", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__REMOTE_IP
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_IP", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__REPLAY
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__REPLAY", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__RESOLUTION
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__RESOLUTION", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__RS232
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__RS232", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__RS422
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__RS422", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__RS485
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__RS485", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__RS485422_BUS_1
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__RS485422_BUS_1", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__RS485422_BUS_2
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__RS485422_BUS_2", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__RTP_OVER_MULTICAST
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__RTP_OVER_MULTICAST", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__RTP_OVER_UDP
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__RTP_OVER_UDP", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__RTP_OVER_UDP_AND_MULTICAST
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__RTP_OVER_UDP_AND_MULTICAST", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__RTSP_PORT
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__RTSP_PORT", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__RUSSIA
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__RUSSIA", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__SAT
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__SAT", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__SATURATION
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__SATURATION", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__SCHEDULES
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__SCHEDULES", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__SEARCH
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__SEARCH", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__SECURITY
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__SECURITY", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__SELECT_ALL
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__SELECT_ALL", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__SENDER
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__SENDER", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__SENDER_CONTROL
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__SENDER_CONTROL", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__SENDER_PORT
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__SENDER_PORT", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__SENSITIVITY
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__SENSITIVITY", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__SEP
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__SEP", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__SERIAL
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__SERIAL", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__SERIAL_COMMUNICATION
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__SERIAL_COMMUNICATION", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__SERIAL_PASSTHROUGH
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__SERIAL_PASSTHROUGH", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__SERIAL_PORT
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__SERIAL_PORT", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__SERVER_NAME
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__SERVER_NAME", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__SERVICE_LOGIN
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__SERVICE_LOGIN", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__SERVICES
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__SERVICES", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__SILENT_ALARM
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__SILENT_ALARM", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__SIZE_MUST_BE_BETWEEN_0_TO_250
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__SIZE_MUST_BE_BETWEEN_0_TO_250", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__SMTP_AUTHENTICATION_
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__SMTP_AUTHENTICATION_", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__SMTP_PASSWORD
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__SMTP_PASSWORD", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__SMTP_SERVER
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__SMTP_SERVER", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__SMTP_SSL
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__SMTP_SSL", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__SMTP_USER_NAME
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__SMTP_USER_NAME", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__SOURCE_ADDRESS
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__SOURCE_ADDRESS", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__START_ON
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__START_ON", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__STATIC
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__STATIC", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__STOP_BITS
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__STOP_BITS", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__STREAM_PORT
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__STREAM_PORT", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__STREAMING
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__STREAMING", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__STREAMING_PROTOCOL
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__STREAMING_PROTOCOL", Standard_de.resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__SUBNET
        {
            get
            {
                return Standard_de.ResourceManager.GetString("XFORMS_SYMDEC16__SUBNET", Standard_de.resourceCulture);
            }
        }
    }
}
