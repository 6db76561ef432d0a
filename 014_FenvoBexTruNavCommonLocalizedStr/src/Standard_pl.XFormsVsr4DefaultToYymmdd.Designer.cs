namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_pl {
        
        /// <summary>
        ///   Looks up a localized string similar to VSR4 Ustawienia Domyślne.
        /// </summary>
        internal static string XFORMS_VSR4__DEFAULT_SETTING {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DEFAULT_SETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ustawienia domyślne dla kamer 1-4.
        /// </summary>
        internal static string XFORMS_VSR4__DEFAULT_SETTING_FOR_CAMERA_1TO4 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DEFAULT_SETTING_FOR_CAMERA_1TO4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Domyślny Strumień.
        /// </summary>
        internal static string XFORMS_VSR4__DEFAULT_SPEED_STREAM {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DEFAULT_SPEED_STREAM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Włącz wykrywanie.
        /// </summary>
        internal static string XFORMS_VSR4__DETECTION_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DETECTION_ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wyłącz.
        /// </summary>
        internal static string XFORMS_VSR4__DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wyłączenie.
        /// </summary>
        internal static string XFORMS_VSR4__DISABLE1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISABLE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wyłączony.
        /// </summary>
        internal static string XFORMS_VSR4__DISABLED {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm dysku.
        /// </summary>
        internal static string XFORMS_VSR4__DISK_FAILURE_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISK_FAILURE_BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tryb nadpisania dysku.
        /// </summary>
        internal static string XFORMS_VSR4__DISK_OVERWRITE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISK_OVERWRITE_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wyświetlacz.
        /// </summary>
        internal static string XFORMS_VSR4__DISPLAY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ustawienia wyświetlacza.
        /// </summary>
        internal static string XFORMS_VSR4__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISPLAY_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wiadomości E-mail.
        /// </summary>
        internal static string XFORMS_VSR4__EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__EMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Domena Odbiorcy1 (np. Xmedius).
        /// </summary>
        internal static string XFORMS_VSR4__EMAIL_DOMAIN1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__EMAIL_DOMAIN1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Domena Odbiorcy2 (np. Xmedius).
        /// </summary>
        internal static string XFORMS_VSR4__EMAIL_DOMAIN2 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__EMAIL_DOMAIN2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nazwa Użytkownika Odbiorcy1 (np. Xmedius).
        /// </summary>
        internal static string XFORMS_VSR4__EMAIL_USER1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__EMAIL_USER1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nazwa Użytkownika Odbiorcy2 (np. Xmedius).
        /// </summary>
        internal static string XFORMS_VSR4__EMAIL_USER2 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__EMAIL_USER2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Włącz.
        /// </summary>
        internal static string XFORMS_VSR4__ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wykrywanie włączone.
        /// </summary>
        internal static string XFORMS_VSR4__ENABLE_DETECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ENABLE_DETECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Włączony.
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
        ///   Looks up a localized string similar to Szybkość Klatek  - {0}.
        /// </summary>
        internal static string XFORMS_VSR4__FIELD_RATE_ {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__FIELD_RATE_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Panel Przedni.
        /// </summary>
        internal static string XFORMS_VSR4__FRONT_PANEL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__FRONT_PANEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zablokować panel przedni.
        /// </summary>
        internal static string XFORMS_VSR4__FRONT_PANEL_LOCK {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__FRONT_PANEL_LOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Odczekać Pełnoekranowo.
        /// </summary>
        internal static string XFORMS_VSR4__FULLSCREEN_DWELL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__FULLSCREEN_DWELL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm Globalny.
        /// </summary>
        internal static string XFORMS_VSR4__GLOBAL_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__GLOBAL_BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wysoka.
        /// </summary>
        internal static string XFORMS_VSR4__HIGH {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__HIGH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wskaż Wykrycie.
        /// </summary>
        internal static string XFORMS_VSR4__INDICATE_DETECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__INDICATE_DETECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Konfiguracja Wejścia.
        /// </summary>
        internal static string XFORMS_VSR4__INPUT_CONFIGURATION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__INPUT_CONFIGURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Intruz.
        /// </summary>
        internal static string XFORMS_VSR4__INTRUSION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__INTRUSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nieprawidłowe znaki, które powinny być między od 0 do 9.
        /// </summary>
        internal static string XFORMS_VSR4__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nieprawidłowe znaki, które powinny znajdować się między a-zA-Z0-9\@_!.
        /// </summary>
        internal static string XFORMS_VSR4__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nieprawidłowe wyrażenie, [1-255].[0-255].[0-255].[0-255].
        /// </summary>
        internal static string XFORMS_VSR4__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__INVALID_EXPRESSION_EX255255255255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adres IP.
        /// </summary>
        internal static string XFORMS_VSR4__IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__IP_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kamera sieciowa IP (5 - 8).
        /// </summary>
        internal static string XFORMS_VSR4__IP_NETWORK_CAMERA5 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__IP_NETWORK_CAMERA5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stan Blokady Klawiatury.
        /// </summary>
        internal static string XFORMS_VSR4__KEYBOARD_LOCK_STATUS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__KEYBOARD_LOCK_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ostatni Alarm.
        /// </summary>
        internal static string XFORMS_VSR4__LAST_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LAST_ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zatrzask.
        /// </summary>
        internal static string XFORMS_VSR4__LATCHED {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LATCHED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Połączyć z Alarmem.
        /// </summary>
        internal static string XFORMS_VSR4__LINK_TO_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LINK_TO_ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm Live.
        /// </summary>
        internal static string XFORMS_VSR4__LIVE_ALARM_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LIVE_ALARM_BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Użytkownik Lokalny Domena.
        /// </summary>
        internal static string XFORMS_VSR4__LOCAL_USER_DOMAIN {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LOCAL_USER_DOMAIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Użytkownik Lokalny E-mail.
        /// </summary>
        internal static string XFORMS_VSR4__LOCAL_USER_EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LOCAL_USER_EMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zablokować.
        /// </summary>
        internal static string XFORMS_VSR4__LOCK {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Niskie.
        /// </summary>
        internal static string XFORMS_VSR4__LOW {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Średnia.
        /// </summary>
        internal static string XFORMS_VSR4__MEDIUM {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__MEDIUM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MM/DD/RR.
        /// </summary>
        internal static string XFORMS_VSR4__MMDDYY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__MMDDYY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wykrywanie ruchu Typ.
        /// </summary>
        internal static string XFORMS_VSR4__MOTION_DETECTION_TYPE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__MOTION_DETECTION_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wykrywanie ruchu.
        /// </summary>
        internal static string XFORMS_VSR4__MOTIONDETECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__MOTIONDETECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ustawienia protokołu MPEG.
        /// </summary>
        internal static string XFORMS_VSR4__MPEG_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__MPEG_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nie Zamknięte.
        /// </summary>
        internal static string XFORMS_VSR4__NCLOSED {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NCLOSED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bez Zastąpienia.
        /// </summary>
        internal static string XFORMS_VSR4__NO_OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NO_OVERWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nic.
        /// </summary>
        internal static string XFORMS_VSR4__NONE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nie Otwarte.
        /// </summary>
        internal static string XFORMS_VSR4__NOPEN {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOPEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nie ustawione.
        /// </summary>
        internal static string XFORMS_VSR4__NOT_SET {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOT_SET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Powiadamianie alarmowe.
        /// </summary>
        internal static string XFORMS_VSR4__NOTIFY_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Powiadamianie w archwum.
        /// </summary>
        internal static string XFORMS_VSR4__NOTIFY_ARCHIVE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_ARCHIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Powiadamianie o połączeniu.
        /// </summary>
        internal static string XFORMS_VSR4__NOTIFY_CONNECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_CONNECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Powiadamianie dostępu do menu.
        /// </summary>
        internal static string XFORMS_VSR4__NOTIFY_MENU_ACCESS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_MENU_ACCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Powiadamianie o włączeniu.
        /// </summary>
        internal static string XFORMS_VSR4__NOTIFY_POWER_UP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_POWER_UP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Powiadamianie nagrywania.
        /// </summary>
        internal static string XFORMS_VSR4__NOTIFY_RECORD {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Powiadamianie o utracie sygnalu.
        /// </summary>
        internal static string XFORMS_VSR4__NOTIFY_VIDEOLOSS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_VIDEOLOSS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kopia zapasowa serwera NTP.
        /// </summary>
        internal static string XFORMS_VSR4__NTP_BACKUP_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NTP_BACKUP_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serwer podstawowy NTP.
        /// </summary>
        internal static string XFORMS_VSR4__NTP_PRIMARY_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NTP_PRIMARY_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wyłączyć.
        /// </summary>
        internal static string XFORMS_VSR4__OFF {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Włącz.
        /// </summary>
        internal static string XFORMS_VSR4__ON {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Raz za dzień.
        /// </summary>
        internal static string XFORMS_VSR4__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ONCE_PER_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Raz na godzinę.
        /// </summary>
        internal static string XFORMS_VSR4__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ONCE_PER_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ustawieni parametrów.
        /// </summary>
        internal static string XFORMS_VSR4__PARAMETER_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__PARAMETER_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ustawienie parametrów.
        /// </summary>
        internal static string XFORMS_VSR4__PARAMETERS_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__PARAMETERS_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm odtwarzania.
        /// </summary>
        internal static string XFORMS_VSR4__PLAYBACK_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__PLAYBACK_BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Odtworzenia i Czasu.
        /// </summary>
        internal static string XFORMS_VSR4__PLAYBACK_DATETIME {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__PLAYBACK_DATETIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Czas trwania po alarmie.
        /// </summary>
        internal static string XFORMS_VSR4__POST_ALARM_DURATION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__POST_ALARM_DURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Czas trwania przez alarmem.
        /// </summary>
        internal static string XFORMS_VSR4__PRE_ALARM_DURATION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__PRE_ALARM_DURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Odbiornik.
        /// </summary>
        internal static string XFORMS_VSR4__RECEIVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECEIVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adres IP Odbiornika.
        /// </summary>
        internal static string XFORMS_VSR4__RECEIVER_CONTROL_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECEIVER_CONTROL_ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port Steroiwnika.
        /// </summary>
        internal static string XFORMS_VSR4__RECEIVER_CONTROL_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECEIVER_CONTROL_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zapisz pojemność.
        /// </summary>
        internal static string XFORMS_VSR4__RECORD_CAPACITY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECORD_CAPACITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zapisz Prędkość Odtwarzania.
        /// </summary>
        internal static string XFORMS_VSR4__RECORD_PLAYBACK_SPEED {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECORD_PLAYBACK_SPEED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zapisz Ustawienia Prędkości.
        /// </summary>
        internal static string XFORMS_VSR4__RECORD_RATE_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECORD_RATE_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zapisz ustawienia kadrowanie.
        /// </summary>
        internal static string XFORMS_VSR4__RECORD_RATE_SETTINGS1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECORD_RATE_SETTINGS1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ustawienie zapisu.
        /// </summary>
        internal static string XFORMS_VSR4__RECORD_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECORD_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Odrzucenie.
        /// </summary>
        internal static string XFORMS_VSR4__REJECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__REJECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Przekaźnik 1.
        /// </summary>
        internal static string XFORMS_VSR4__RELAY_1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Przekaźnik 2.
        /// </summary>
        internal static string XFORMS_VSR4__RELAY_2 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Konfiguracja Przekaźnika.
        /// </summary>
        internal static string XFORMS_VSR4__RELAY_CONFIGURATION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY_CONFIGURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Przekaźnik Wyjściowy.
        /// </summary>
        internal static string XFORMS_VSR4__RELAY_OUTPUT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY_OUTPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Przekaźnik 1.
        /// </summary>
        internal static string XFORMS_VSR4__RELAY1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Przekaźnik 1 i 2.
        /// </summary>
        internal static string XFORMS_VSR4__RELAY12 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Przekaźnik 2.
        /// </summary>
        internal static string XFORMS_VSR4__RELAY2 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rozdzielczość.
        /// </summary>
        internal static string XFORMS_VSR4__RESOLUTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RESOLUTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Odczekać Ekranu.
        /// </summary>
        internal static string XFORMS_VSR4__SCREEN_DWELL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SCREEN_DWELL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nadawca.
        /// </summary>
        internal static string XFORMS_VSR4__SENDER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SENDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adres IP Nadawczy.
        /// </summary>
        internal static string XFORMS_VSR4__SENDER_CONTROL_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SENDER_CONTROL_ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port Klientów.
        /// </summary>
        internal static string XFORMS_VSR4__SENDER_CONTROL_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SENDER_CONTROL_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Czułość.
        /// </summary>
        internal static string XFORMS_VSR4__SENSITIVITY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SENSITIVITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sekwencjonowanie.
        /// </summary>
        internal static string XFORMS_VSR4__SEQUENCING {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SEQUENCING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ustaw Datę.
        /// </summary>
        internal static string XFORMS_VSR4__SET_DATE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Format daty.
        /// </summary>
        internal static string XFORMS_VSR4__SET_DATE_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_DATE_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ustaw NTPC.
        /// </summary>
        internal static string XFORMS_VSR4__SET_NTPC {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_NTPC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ustaw Region.
        /// </summary>
        internal static string XFORMS_VSR4__SET_REGION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_REGION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ustaw Czas.
        /// </summary>
        internal static string XFORMS_VSR4__SET_TIME {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Format Czasu.
        /// </summary>
        internal static string XFORMS_VSR4__SET_TIME_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_TIME_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port serwera SMTP.
        /// </summary>
        internal static string XFORMS_VSR4__SMTP_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SMTP_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serwer SMTP.
        /// </summary>
        internal static string XFORMS_VSR4__SMTP_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SMTP_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ustawienia Prędkości.
        /// </summary>
        internal static string XFORMS_VSR4__SPEED_SETTING {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SPEED_SETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prędkość Strumienia.
        /// </summary>
        internal static string XFORMS_VSR4__SPEED_STREAM {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SPEED_STREAM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standardowy.
        /// </summary>
        internal static string XFORMS_VSR4__STANDARD {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STANDARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data rozpoczęcia musi pozostać między 1/1/2000 do 12/31/2069.
        /// </summary>
        internal static string XFORMS_VSR4__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Strumień.
        /// </summary>
        internal static string XFORMS_VSR4__STREAMING {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STREAMING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Strumienie Zaawansowane.
        /// </summary>
        internal static string XFORMS_VSR4__STREAMING_ADVANCED {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STREAMING_ADVANCED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tryb Strumieniowy.
        /// </summary>
        internal static string XFORMS_VSR4__STREAMING_MODE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STREAMING_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port Strumieniowy.
        /// </summary>
        internal static string XFORMS_VSR4__STREAMING_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STREAMING_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protokół Strumieniowy.
        /// </summary>
        internal static string XFORMS_VSR4__STREAMING_PROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STREAMING_PROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Docelowy Rozmiar.
        /// </summary>
        internal static string XFORMS_VSR4__TARGET_SIZE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TARGET_SIZE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Czas w Sekundach.
        /// </summary>
        internal static string XFORMS_VSR4__TIME_IN_SECONDS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TIME_IN_SECONDS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ustawienie czasu.
        /// </summary>
        internal static string XFORMS_VSR4__TIME_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TIME_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Czas/Data.
        /// </summary>
        internal static string XFORMS_VSR4__TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TIMEDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kolumny Szybkość zapisu.
        /// </summary>
        internal static string XFORMS_VSR4__TIMELAPSE_RECORD_RATE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TIMELAPSE_RECORD_RATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wyczerpany czas.
        /// </summary>
        internal static string XFORMS_VSR4__TIMEOUT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TIMEOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ustawienie tytułu.
        /// </summary>
        internal static string XFORMS_VSR4__TITLES {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TITLES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Przezroczysty.
        /// </summary>
        internal static string XFORMS_VSR4__TRANSPARENT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TRANSPARENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dwa razy na dzień.
        /// </summary>
        internal static string XFORMS_VSR4__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TWICE_PER_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protokół strumieniowy UDP.
        /// </summary>
        internal static string XFORMS_VSR4__UDP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__UDP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Odblokuj.
        /// </summary>
        internal static string XFORMS_VSR4__UNLOCK {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__UNLOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interwał aktualizacji.
        /// </summary>
        internal static string XFORMS_VSR4__UPDATE_INTERVAL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__UPDATE_INTERVAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WUSA.
        /// </summary>
        internal static string XFORMS_VSR4__USA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__USA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Akcja utracenia sygnalu.
        /// </summary>
        internal static string XFORMS_VSR4__VIDEO_LOSS_ACTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__VIDEO_LOSS_ACTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ustawienie akcji utraty sygnalu.
        /// </summary>
        internal static string XFORMS_VSR4__VIDEO_LOSS_ACTION_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__VIDEO_LOSS_ACTION_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm utraty sygnału.
        /// </summary>
        internal static string XFORMS_VSR4__VIDEO_LOSS_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__VIDEO_LOSS_BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Raz.
        /// </summary>
        internal static string XFORMS_VSR4__WRITE_ONCE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__WRITE_ONCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XFORMS.VSR4.MPEGSETTINGSXML.OFF.
        /// </summary>
        internal static string XFORMS_VSR4__XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__XFORMS_MPEGSETTINGSXML__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RR/MM/DD.
        /// </summary>
        internal static string XFORMS_VSR4__YYMMDD {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__YYMMDD", resourceCulture);
            }
        }
    }
}
