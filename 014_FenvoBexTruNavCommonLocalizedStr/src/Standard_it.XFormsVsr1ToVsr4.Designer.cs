namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe e stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str o ricompilare il progetto VS.
    internal partial class Standard_it {
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Alarm Enable.
        /// </summary>
        internal static string XFORMS_VSR1__ALARMIDX_ALARM_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ALARMIDX_ALARM_ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Alarm Input.
        /// </summary>
        internal static string XFORMS_VSR1__ALARMIDX_ALARM_INPUT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ALARMIDX_ALARM_INPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Alarms.
        /// </summary>
        internal static string XFORMS_VSR1__ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ALARMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Australia.
        /// </summary>
        internal static string XFORMS_VSR1__AUSTRALIA {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__AUSTRALIA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Auto Delete Mode.
        /// </summary>
        internal static string XFORMS_VSR1__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__AUTO_DELETE_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Baud Rate.
        /// </summary>
        internal static string XFORMS_VSR1__BAUD_RATE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__BAUD_RATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Bit Rate:.
        /// </summary>
        internal static string XFORMS_VSR1__BIT_RATE_ {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__BIT_RATE_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Buzzer Setup.
        /// </summary>
        internal static string XFORMS_VSR1__BUZZER_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__BUZZER_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Camera 1.
        /// </summary>
        internal static string XFORMS_VSR1__CAMERA_1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CAMERA_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Camera Current Date/Time.
        /// </summary>
        internal static string XFORMS_VSR1__CAMERA_CURRENT_DATETIME {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CAMERA_CURRENT_DATETIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Camera MPEG settings.
        /// </summary>
        internal static string XFORMS_VSR1__CAMERA_MPEG_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CAMERA_MPEG_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Camera Title.
        /// </summary>
        internal static string XFORMS_VSR1__CAMERA_TITLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CAMERA_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Camera.
        /// </summary>
        internal static string XFORMS_VSR1__CAMERA1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CAMERA1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Camera.
        /// </summary>
        internal static string XFORMS_VSR1__CAMERAIDX_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CAMERAIDX_CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a CIF.
        /// </summary>
        internal static string XFORMS_VSR1__CIF {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CIF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Communications.
        /// </summary>
        internal static string XFORMS_VSR1__COMMUNICATIONS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__COMMUNICATIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Continuous.
        /// </summary>
        internal static string XFORMS_VSR1__CONTINUOUS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CONTINUOUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Bit Rate:.
        /// </summary>
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_BIT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CUSTOM_SETTINGIDX_BIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Speed setting:.
        /// </summary>
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_CAMERA1_RATE__1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CUSTOM_SETTINGIDX_CAMERA1_RATE__1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Frame Rate:.
        /// </summary>
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_FRAME {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CUSTOM_SETTINGIDX_FRAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Resolution:.
        /// </summary>
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_RESOLUTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CUSTOM_SETTINGIDX_RESOLUTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a D1.
        /// </summary>
        internal static string XFORMS_VSR1__D1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__D1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Date Setup.
        /// </summary>
        internal static string XFORMS_VSR1__DATE_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DATE_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Daylight Savings.
        /// </summary>
        internal static string XFORMS_VSR1__DAYLIGHT_SAVINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DAYLIGHT_SAVINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a DDMMYY.
        /// </summary>
        internal static string XFORMS_VSR1__DDMMYY {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DDMMYY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Default Setting.
        /// </summary>
        internal static string XFORMS_VSR1__DEFAULT_SETTING {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DEFAULT_SETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Default Setting.
        /// </summary>
        internal static string XFORMS_VSR1__DEFAULT_SETTING1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DEFAULT_SETTING1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Detection Enable.
        /// </summary>
        internal static string XFORMS_VSR1__DETECTION_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DETECTION_ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Disable.
        /// </summary>
        internal static string XFORMS_VSR1__DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Disable.
        /// </summary>
        internal static string XFORMS_VSR1__DISABLE1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DISABLE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Disabled.
        /// </summary>
        internal static string XFORMS_VSR1__DISABLED {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DISABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Disk Overwrite Mode.
        /// </summary>
        internal static string XFORMS_VSR1__DISK_OVERWRITE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DISK_OVERWRITE_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Display.
        /// </summary>
        internal static string XFORMS_VSR1__DISPLAY {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DISPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Display Settings.
        /// </summary>
        internal static string XFORMS_VSR1__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DISPLAY_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Email.
        /// </summary>
        internal static string XFORMS_VSR1__EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__EMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Email Domain 1.
        /// </summary>
        internal static string XFORMS_VSR1__EMAIL_DOMAIN1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__EMAIL_DOMAIN1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Email Domain 2.
        /// </summary>
        internal static string XFORMS_VSR1__EMAIL_DOMAIN2 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__EMAIL_DOMAIN2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Email User 1.
        /// </summary>
        internal static string XFORMS_VSR1__EMAIL_USER1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__EMAIL_USER1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Email User 2.
        /// </summary>
        internal static string XFORMS_VSR1__EMAIL_USER2 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__EMAIL_USER2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Enable.
        /// </summary>
        internal static string XFORMS_VSR1__ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Enable Detection.
        /// </summary>
        internal static string XFORMS_VSR1__ENABLE_DETECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ENABLE_DETECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Enable.
        /// </summary>
        internal static string XFORMS_VSR1__ENABLE1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ENABLE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Europa.
        /// </summary>
        internal static string XFORMS_VSR1__EUROPA {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__EUROPA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Field Rate:.
        /// </summary>
        internal static string XFORMS_VSR1__FIELD_RATE_ {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__FIELD_RATE_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Front Panel.
        /// </summary>
        internal static string XFORMS_VSR1__FRONT_PANEL {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__FRONT_PANEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Global Buzzer.
        /// </summary>
        internal static string XFORMS_VSR1__GLOBAL_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__GLOBAL_BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a High.
        /// </summary>
        internal static string XFORMS_VSR1__HIGH {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__HIGH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Input Configuration.
        /// </summary>
        internal static string XFORMS_VSR1__INPUT_CONFIGURATION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__INPUT_CONFIGURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Intrusion.
        /// </summary>
        internal static string XFORMS_VSR1__INTRUSION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__INTRUSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Invalid characters (should be 0-9).
        /// </summary>
        internal static string XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Invalid characters (should be 0-9, a-z, A-Z).
        /// </summary>
        internal static string XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Invalid characters (should be 0-9, a-z, A-Z, -, _).
        /// </summary>
        internal static string XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Invalid expression(ex: 255.255.255.255 ).
        /// </summary>
        internal static string XFORMS_VSR1__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__INVALID_EXPRESSION_EX255255255255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a IP Address.
        /// </summary>
        internal static string XFORMS_VSR1__IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__IP_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a IP Network Camera 5.
        /// </summary>
        internal static string XFORMS_VSR1__IP_NETWORK_CAMERA5 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__IP_NETWORK_CAMERA5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Keyboard Lock Status.
        /// </summary>
        internal static string XFORMS_VSR1__KEYBOARD_LOCK_STATUS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__KEYBOARD_LOCK_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Last Alarm.
        /// </summary>
        internal static string XFORMS_VSR1__LAST_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__LAST_ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Latched.
        /// </summary>
        internal static string XFORMS_VSR1__LATCHED {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__LATCHED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Link to Alarm.
        /// </summary>
        internal static string XFORMS_VSR1__LINK_TO_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__LINK_TO_ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Local User Domain.
        /// </summary>
        internal static string XFORMS_VSR1__LOCAL_USER_DOMAIN {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__LOCAL_USER_DOMAIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Local User Email.
        /// </summary>
        internal static string XFORMS_VSR1__LOCAL_USER_EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__LOCAL_USER_EMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Lock.
        /// </summary>
        internal static string XFORMS_VSR1__LOCK {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__LOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Low.
        /// </summary>
        internal static string XFORMS_VSR1__LOW {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__LOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a MEDIUM.
        /// </summary>
        internal static string XFORMS_VSR1__MEDIUM {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__MEDIUM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a MMDDYY.
        /// </summary>
        internal static string XFORMS_VSR1__MMDDYY {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__MMDDYY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Motion Detection Type.
        /// </summary>
        internal static string XFORMS_VSR1__MOTION_DETECTION_TYPE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__MOTION_DETECTION_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a MPEG Settings.
        /// </summary>
        internal static string XFORMS_VSR1__MPEG_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__MPEG_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a N.Closed.
        /// </summary>
        internal static string XFORMS_VSR1__NCLOSED {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NCLOSED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a No Overwrite.
        /// </summary>
        internal static string XFORMS_VSR1__NO_OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NO_OVERWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a None.
        /// </summary>
        internal static string XFORMS_VSR1__NONE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a N.Open.
        /// </summary>
        internal static string XFORMS_VSR1__NOPEN {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NOPEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Notify Alarm.
        /// </summary>
        internal static string XFORMS_VSR1__NOTIFY_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NOTIFY_ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Notify Archive.
        /// </summary>
        internal static string XFORMS_VSR1__NOTIFY_ARCHIVE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NOTIFY_ARCHIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Notify Connection.
        /// </summary>
        internal static string XFORMS_VSR1__NOTIFY_CONNECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NOTIFY_CONNECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Notify Menu Access.
        /// </summary>
        internal static string XFORMS_VSR1__NOTIFY_MENU_ACCESS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NOTIFY_MENU_ACCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Notify Power Up.
        /// </summary>
        internal static string XFORMS_VSR1__NOTIFY_POWER_UP {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NOTIFY_POWER_UP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Notify Record.
        /// </summary>
        internal static string XFORMS_VSR1__NOTIFY_RECORD {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NOTIFY_RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Notify Videoloss.
        /// </summary>
        internal static string XFORMS_VSR1__NOTIFY_VIDEOLOSS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NOTIFY_VIDEOLOSS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a NTP Backup Server.
        /// </summary>
        internal static string XFORMS_VSR1__NTP_BACKUP_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NTP_BACKUP_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a NTP Primary Server.
        /// </summary>
        internal static string XFORMS_VSR1__NTP_PRIMARY_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NTP_PRIMARY_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Off.
        /// </summary>
        internal static string XFORMS_VSR1__OFF {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a On.
        /// </summary>
        internal static string XFORMS_VSR1__ON {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Once Per Day.
        /// </summary>
        internal static string XFORMS_VSR1__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ONCE_PER_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Once Per Hour.
        /// </summary>
        internal static string XFORMS_VSR1__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ONCE_PER_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Parameter Setup.
        /// </summary>
        internal static string XFORMS_VSR1__PARAMETER_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__PARAMETER_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Parameters Setup.
        /// </summary>
        internal static string XFORMS_VSR1__PARAMETERS_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__PARAMETERS_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Playback Date/Time.
        /// </summary>
        internal static string XFORMS_VSR1__PLAYBACK_DATETIME {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__PLAYBACK_DATETIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Post Alarm Duration.
        /// </summary>
        internal static string XFORMS_VSR1__POST_ALARM_DURATION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__POST_ALARM_DURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Pre-Alarm Duration.
        /// </summary>
        internal static string XFORMS_VSR1__PRE_ALARM_DURATION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__PRE_ALARM_DURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Receiver.
        /// </summary>
        internal static string XFORMS_VSR1__RECEIVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RECEIVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Receiver Control Enable.
        /// </summary>
        internal static string XFORMS_VSR1__RECEIVER_CONTROL_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RECEIVER_CONTROL_ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Receiver Control Port.
        /// </summary>
        internal static string XFORMS_VSR1__RECEIVER_CONTROL_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RECEIVER_CONTROL_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Record Capacity.
        /// </summary>
        internal static string XFORMS_VSR1__RECORD_CAPACITY {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RECORD_CAPACITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Record Playback Speed.
        /// </summary>
        internal static string XFORMS_VSR1__RECORD_PLAYBACK_SPEED {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RECORD_PLAYBACK_SPEED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Record Settings.
        /// </summary>
        internal static string XFORMS_VSR1__RECORD_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RECORD_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Rejection:.
        /// </summary>
        internal static string XFORMS_VSR1__REJECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__REJECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Relay Output.
        /// </summary>
        internal static string XFORMS_VSR1__RELAY_OUTPUT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RELAY_OUTPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Relay 1.
        /// </summary>
        internal static string XFORMS_VSR1__RELAY1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RELAY1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Relay 1,2.
        /// </summary>
        internal static string XFORMS_VSR1__RELAY12 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RELAY12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Relay 2.
        /// </summary>
        internal static string XFORMS_VSR1__RELAY2 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RELAY2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Resolution:.
        /// </summary>
        internal static string XFORMS_VSR1__RESOLUTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RESOLUTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sender.
        /// </summary>
        internal static string XFORMS_VSR1__SENDER {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SENDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sender Control Enable.
        /// </summary>
        internal static string XFORMS_VSR1__SENDER_CONTROL_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SENDER_CONTROL_ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sender Control Port.
        /// </summary>
        internal static string XFORMS_VSR1__SENDER_CONTROL_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SENDER_CONTROL_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Sensitivity.
        /// </summary>
        internal static string XFORMS_VSR1__SENSITIVITY {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SENSITIVITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Set Date.
        /// </summary>
        internal static string XFORMS_VSR1__SET_DATE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SET_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Set Date Format.
        /// </summary>
        internal static string XFORMS_VSR1__SET_DATE_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SET_DATE_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Set NTPC.
        /// </summary>
        internal static string XFORMS_VSR1__SET_NTPC {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SET_NTPC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Set Region.
        /// </summary>
        internal static string XFORMS_VSR1__SET_REGION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SET_REGION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Set Time.
        /// </summary>
        internal static string XFORMS_VSR1__SET_TIME {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SET_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Set Time Format.
        /// </summary>
        internal static string XFORMS_VSR1__SET_TIME_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SET_TIME_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a SMTP Port.
        /// </summary>
        internal static string XFORMS_VSR1__SMTP_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SMTP_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a SMTP Server.
        /// </summary>
        internal static string XFORMS_VSR1__SMTP_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SMTP_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Speed Setting.
        /// </summary>
        internal static string XFORMS_VSR1__SPEED_SETTING {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SPEED_SETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Speed Stream.
        /// </summary>
        internal static string XFORMS_VSR1__SPEED_STREAM {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SPEED_STREAM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Standard.
        /// </summary>
        internal static string XFORMS_VSR1__STANDARD {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__STANDARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Start date must be between 1/1/2000 to 12/31/2069.
        /// </summary>
        internal static string XFORMS_VSR1__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Streaming.
        /// </summary>
        internal static string XFORMS_VSR1__STREAMING {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__STREAMING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Streaming > Advanced.
        /// </summary>
        internal static string XFORMS_VSR1__STREAMING_ADVANCED {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__STREAMING_ADVANCED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Streaming Mode.
        /// </summary>
        internal static string XFORMS_VSR1__STREAMING_MODE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__STREAMING_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Streaming Port.
        /// </summary>
        internal static string XFORMS_VSR1__STREAMING_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__STREAMING_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Streaming Protocol.
        /// </summary>
        internal static string XFORMS_VSR1__STREAMING_PROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__STREAMING_PROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Target size (10-100 = 10-100%):.
        /// </summary>
        internal static string XFORMS_VSR1__TARGET_SIZE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__TARGET_SIZE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Time Setup.
        /// </summary>
        internal static string XFORMS_VSR1__TIME_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__TIME_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Time/Date.
        /// </summary>
        internal static string XFORMS_VSR1__TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__TIMEDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Timeout.
        /// </summary>
        internal static string XFORMS_VSR1__TIMEOUT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__TIMEOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Transparent.
        /// </summary>
        internal static string XFORMS_VSR1__TRANSPARENT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__TRANSPARENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Twice Per Day.
        /// </summary>
        internal static string XFORMS_VSR1__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__TWICE_PER_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a UDP.
        /// </summary>
        internal static string XFORMS_VSR1__UDP {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__UDP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Unlock.
        /// </summary>
        internal static string XFORMS_VSR1__UNLOCK {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__UNLOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Update Interval.
        /// </summary>
        internal static string XFORMS_VSR1__UPDATE_INTERVAL {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__UPDATE_INTERVAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a USA.
        /// </summary>
        internal static string XFORMS_VSR1__USA {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__USA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Write Once.
        /// </summary>
        internal static string XFORMS_VSR1__WRITE_ONCE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__WRITE_ONCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Off.
        /// </summary>
        internal static string XFORMS_VSR1__XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__XFORMS_MPEGSETTINGSXML__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a YYMMDD.
        /// </summary>
        internal static string XFORMS_VSR1__YYMMDD {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__YYMMDD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 10PPS.
        /// </summary>
        internal static string XFORMS_VSR4__10PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__10PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 1200Kbps.
        /// </summary>
        internal static string XFORMS_VSR4__1200KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__1200KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 12 Hour.
        /// </summary>
        internal static string XFORMS_VSR4__12HOUR {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__12HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 13PPS.
        /// </summary>
        internal static string XFORMS_VSR4__13PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__13PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 1500Kbps.
        /// </summary>
        internal static string XFORMS_VSR4__1500KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__1500KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 150Kbps.
        /// </summary>
        internal static string XFORMS_VSR4__150KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__150KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 1750Kbps.
        /// </summary>
        internal static string XFORMS_VSR4__1750KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__1750KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 17PPS.
        /// </summary>
        internal static string XFORMS_VSR4__17PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__17PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 2000Kbps.
        /// </summary>
        internal static string XFORMS_VSR4__2000KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__2000KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 200Kbps.
        /// </summary>
        internal static string XFORMS_VSR4__200KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__200KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 24 Hour.
        /// </summary>
        internal static string XFORMS_VSR4__24HOUR {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__24HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 25PPS.
        /// </summary>
        internal static string XFORMS_VSR4__25PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__25PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 2CIF.
        /// </summary>
        internal static string XFORMS_VSR4__2CIF {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__2CIF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 300Kbps.
        /// </summary>
        internal static string XFORMS_VSR4__300KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__300KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 3PPS.
        /// </summary>
        internal static string XFORMS_VSR4__3PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__3PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 450Kbps.
        /// </summary>
        internal static string XFORMS_VSR4__450KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__450KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 50PPS.
        /// </summary>
        internal static string XFORMS_VSR4__50PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__50PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 5PPS.
        /// </summary>
        internal static string XFORMS_VSR4__5PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__5PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 600Kbps.
        /// </summary>
        internal static string XFORMS_VSR4__600KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__600KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 6PPS.
        /// </summary>
        internal static string XFORMS_VSR4__6PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__6PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 8PPS.
        /// </summary>
        internal static string XFORMS_VSR4__8PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__8PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a 900Kbps.
        /// </summary>
        internal static string XFORMS_VSR4__900KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__900KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Activity.
        /// </summary>
        internal static string XFORMS_VSR4__ACTIVITY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ACTIVITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Advanced.
        /// </summary>
        internal static string XFORMS_VSR4__ADVANCED_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ADVANCED_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Alarm Durations.
        /// </summary>
        internal static string XFORMS_VSR4__ALARM_DURATIONS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ALARM_DURATIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Alarm Enable/Disable.
        /// </summary>
        internal static string XFORMS_VSR4__ALARM_ENABLEDISABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ALARM_ENABLEDISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Alarm Latch.
        /// </summary>
        internal static string XFORMS_VSR4__ALARM_LATCH {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ALARM_LATCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a ALARM Enable.
        /// </summary>
        internal static string XFORMS_VSR4__ALARMIDX_ALARM_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ALARMIDX_ALARM_ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a ALARM Input.
        /// </summary>
        internal static string XFORMS_VSR4__ALARMIDX_ALARM_INPUT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ALARMIDX_ALARM_INPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Alarms.
        /// </summary>
        internal static string XFORMS_VSR4__ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ALARMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Australia.
        /// </summary>
        internal static string XFORMS_VSR4__AUSTRALIA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__AUSTRALIA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Auto Delete Mode.
        /// </summary>
        internal static string XFORMS_VSR4__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__AUTO_DELETE_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Baud Rate.
        /// </summary>
        internal static string XFORMS_VSR4__BAUD_RATE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__BAUD_RATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Bit Rate: .
        /// </summary>
        internal static string XFORMS_VSR4__BIT_RATE_ {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__BIT_RATE_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Buzzer.
        /// </summary>
        internal static string XFORMS_VSR4__BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Buzzer Setup.
        /// </summary>
        internal static string XFORMS_VSR4__BUZZER_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__BUZZER_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Camera.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Camera Current Date/Time.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERA_CURRENT_DATETIME {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CAMERA_CURRENT_DATETIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a CAMERA.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERA_IDX_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CAMERA_IDX_CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Camera MPEG Settings.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERA_MPEG_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CAMERA_MPEG_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Camera Title.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERA_TITLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CAMERA_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Camera Titles.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERA_TITLES {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CAMERA_TITLES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a CAMERAID Alarm Camera.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERAID_ALARM_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CAMERAID_ALARM_CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a CAMERA IDX Camera.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERAIDX_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CAMERAIDX_CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a CAMERA IDX Motion Camera.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERAIDX_MOTION_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CAMERAIDX_MOTION_CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a CIF.
        /// </summary>
        internal static string XFORMS_VSR4__CIF {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CIF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Communications.
        /// </summary>
        internal static string XFORMS_VSR4__COMMUNICATIONS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__COMMUNICATIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Continuous.
        /// </summary>
        internal static string XFORMS_VSR4__CONTINUOUS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CONTINUOUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Bit Rate: .
        /// </summary>
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_BIT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CUSTOM_SETTINGIDX_BIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Speed setting: .
        /// </summary>
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_CAMERA1_RATE_1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CUSTOM_SETTINGIDX_CAMERA1_RATE_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Frame Rate: .
        /// </summary>
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_FRAME {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CUSTOM_SETTINGIDX_FRAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Resolution: .
        /// </summary>
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_RESOLUTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CUSTOM_SETTINGIDX_RESOLUTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Speed setting: .
        /// </summary>
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_SPEEDSTREAM_RATE_1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CUSTOM_SETTINGIDX_SPEEDSTREAM_RATE_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a D1.
        /// </summary>
        internal static string XFORMS_VSR4__D1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__D1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Date Setup.
        /// </summary>
        internal static string XFORMS_VSR4__DATE_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DATE_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Daylight Savings.
        /// </summary>
        internal static string XFORMS_VSR4__DAYLIGHT_SAVINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DAYLIGHT_SAVINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a DDMMYY.
        /// </summary>
        internal static string XFORMS_VSR4__DDMMYY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DDMMYY", resourceCulture);
            }
        }
    }
}
