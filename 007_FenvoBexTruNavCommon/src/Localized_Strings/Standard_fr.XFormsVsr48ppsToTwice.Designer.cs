namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_fr {
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Kbps.
        /// </summary>
        internal static string XFORMS_VSR4__8PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__8PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 900:Kbps.
        /// </summary>
        internal static string XFORMS_VSR4__900KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__900KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ACTIVITÉ.
        /// </summary>
        internal static string XFORMS_VSR4__ACTIVITY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ACTIVITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à RÉGLAGES AVANCÉS.
        /// </summary>
        internal static string XFORMS_VSR4__ADVANCED_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ADVANCED_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à DURÉE DES ALARMES.
        /// </summary>
        internal static string XFORMS_VSR4__ALARM_DURATIONS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ALARM_DURATIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ACTIVATION DES ALARMES.
        /// </summary>
        internal static string XFORMS_VSR4__ALARM_ENABLEDISABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ALARM_ENABLEDISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 0:Mémorisé|1:Non mémorisé.
        /// </summary>
        internal static string XFORMS_VSR4__ALARM_LATCH {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ALARM_LATCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à @INDEX: Entrée 1|1: Entrée 2|2: Entrée 3|3: Entrée 4|4: Entrée 5|5: Entrée 6|6: Entrée 7|7: Entrée 8.
        /// </summary>
        internal static string XFORMS_VSR4__ALARMIDX_ALARM_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ALARMIDX_ALARM_ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à @FORMAT{INDEX} Entrée @ADDINT{{INDEX}}{1}.
        /// </summary>
        internal static string XFORMS_VSR4__ALARMIDX_ALARM_INPUT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ALARMIDX_ALARM_INPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ALARMES.
        /// </summary>
        internal static string XFORMS_VSR4__ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ALARMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Australie.
        /// </summary>
        internal static string XFORMS_VSR4__AUSTRALIA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__AUSTRALIA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 0:Désactive|1:Activer.
        /// </summary>
        internal static string XFORMS_VSR4__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__AUTO_DELETE_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Bauds.
        /// </summary>
        internal static string XFORMS_VSR4__BAUD_RATE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__BAUD_RATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Kbps.
        /// </summary>
        internal static string XFORMS_VSR4__BIT_RATE_ {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__BIT_RATE_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à AVERTISSEUR.
        /// </summary>
        internal static string XFORMS_VSR4__BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CONFIGURATION AVERTISSEUR.
        /// </summary>
        internal static string XFORMS_VSR4__BUZZER_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__BUZZER_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CAMÉRA.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à HEURE ACTUELLE.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERA_CURRENT_DATETIME {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CAMERA_CURRENT_DATETIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Caméra.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERA_IDX_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CAMERA_IDX_CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à RÉGLAGES MPEG CAMÉRA.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERA_MPEG_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CAMERA_MPEG_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CAMÉRA.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERA_TITLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CAMERA_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à TITRES DE CAMÉRA.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERA_TITLES {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CAMERA_TITLES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Camera.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERAID_ALARM_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CAMERAID_ALARM_CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à @FORMAT{CAMERA: @INDEX}Caméra @ADDINT{{CAMERA: @INDEX}}{1}.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERAIDX_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CAMERAIDX_CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à @FORMAT{INDEX}Caméra @ADDINT{{INDEX}}{1}.
        /// </summary>
        internal static string XFORMS_VSR4__CAMERAIDX_MOTION_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CAMERAIDX_MOTION_CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 17:CIF [360x288].
        /// </summary>
        internal static string XFORMS_VSR4__CIF {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CIF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à COMMUNICATIONS.
        /// </summary>
        internal static string XFORMS_VSR4__COMMUNICATIONS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__COMMUNICATIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 0:Enregistrement continu.
        /// </summary>
        internal static string XFORMS_VSR4__CONTINUOUS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CONTINUOUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Bande.
        /// </summary>
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_BIT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CUSTOM_SETTINGIDX_BIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Caméra.
        /// </summary>
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_CAMERA1_RATE_1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CUSTOM_SETTINGIDX_CAMERA1_RATE_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Trame.
        /// </summary>
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_FRAME {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CUSTOM_SETTINGIDX_FRAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Résolution.
        /// </summary>
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_RESOLUTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CUSTOM_SETTINGIDX_RESOLUTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Flux.
        /// </summary>
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_SPEEDSTREAM_RATE_1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CUSTOM_SETTINGIDX_SPEEDSTREAM_RATE_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 14:720x480.
        /// </summary>
        internal static string XFORMS_VSR4__D1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__D1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CONFIGURATION HEURE ET DATE.
        /// </summary>
        internal static string XFORMS_VSR4__DATE_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DATE_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à HEURE D&apos;ÉTÉ.
        /// </summary>
        internal static string XFORMS_VSR4__DAYLIGHT_SAVINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DAYLIGHT_SAVINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à DD/MM/AA.
        /// </summary>
        internal static string XFORMS_VSR4__DDMMYY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DDMMYY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à RÉGLAGES PAR DÉFAUT.
        /// </summary>
        internal static string XFORMS_VSR4__DEFAULT_SETTING {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DEFAULT_SETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à POUR TOUTES LES CAMÉRAS.
        /// </summary>
        internal static string XFORMS_VSR4__DEFAULT_SETTING_FOR_CAMERA_1TO4 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DEFAULT_SETTING_FOR_CAMERA_1TO4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à FLUX PAR DÉFAUT.
        /// </summary>
        internal static string XFORMS_VSR4__DEFAULT_SPEED_STREAM {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DEFAULT_SPEED_STREAM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à DÉTECTION ACTIVÉ.
        /// </summary>
        internal static string XFORMS_VSR4__DETECTION_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DETECTION_ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 0:Désactiver.
        /// </summary>
        internal static string XFORMS_VSR4__DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 0:Désactiver.
        /// </summary>
        internal static string XFORMS_VSR4__DISABLE1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISABLE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à DÉSACTIVÉ.
        /// </summary>
        internal static string XFORMS_VSR4__DISABLED {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à AVERTISSEUR PANNE DISQUE.
        /// </summary>
        internal static string XFORMS_VSR4__DISK_FAILURE_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISK_FAILURE_BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à MODE D&apos;OVERWRITE DISQUE.
        /// </summary>
        internal static string XFORMS_VSR4__DISK_OVERWRITE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISK_OVERWRITE_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à AFFICHAGE.
        /// </summary>
        internal static string XFORMS_VSR4__DISPLAY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à RÉGLAGES D&apos;AFFICHAGE.
        /// </summary>
        internal static string XFORMS_VSR4__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISPLAY_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à E-MAIL.
        /// </summary>
        internal static string XFORMS_VSR4__EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__EMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à DOMAINE E-MAIL 1.
        /// </summary>
        internal static string XFORMS_VSR4__EMAIL_DOMAIN1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__EMAIL_DOMAIN1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à DOMAINE E-MAIL 2.
        /// </summary>
        internal static string XFORMS_VSR4__EMAIL_DOMAIN2 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__EMAIL_DOMAIN2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à UTILISATEUR E-MAIL 1.
        /// </summary>
        internal static string XFORMS_VSR4__EMAIL_USER1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__EMAIL_USER1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à UTILISATEUR E-MAIL 2.
        /// </summary>
        internal static string XFORMS_VSR4__EMAIL_USER2 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__EMAIL_USER2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 1:Activer.
        /// </summary>
        internal static string XFORMS_VSR4__ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ACTIVER LA DÉTECTION.
        /// </summary>
        internal static string XFORMS_VSR4__ENABLE_DETECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ENABLE_DETECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 1:Activer.
        /// </summary>
        internal static string XFORMS_VSR4__ENABLE1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ENABLE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Europe.
        /// </summary>
        internal static string XFORMS_VSR4__EUROPA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__EUROPA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ips.
        /// </summary>
        internal static string XFORMS_VSR4__FIELD_RATE_ {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__FIELD_RATE_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à PANNEAU FRONTAL.
        /// </summary>
        internal static string XFORMS_VSR4__FRONT_PANEL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__FRONT_PANEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VERROUILLAGE PANNEAU FRONTAL.
        /// </summary>
        internal static string XFORMS_VSR4__FRONT_PANEL_LOCK {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__FRONT_PANEL_LOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à TEMPS D&apos;AFFICHAGE PLEIN ÉCRAN DIVERTI.
        /// </summary>
        internal static string XFORMS_VSR4__FULLSCREEN_DWELL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__FULLSCREEN_DWELL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à AVERTISSEUR GLOBAL.
        /// </summary>
        internal static string XFORMS_VSR4__GLOBAL_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__GLOBAL_BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 14:Haut.
        /// </summary>
        internal static string XFORMS_VSR4__HIGH {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__HIGH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à INDIQUER LA DÉTECTION.
        /// </summary>
        internal static string XFORMS_VSR4__INDICATE_DETECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__INDICATE_DETECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CONFIGURATION D&apos;ENTRÉE.
        /// </summary>
        internal static string XFORMS_VSR4__INPUT_CONFIGURATION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__INPUT_CONFIGURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 1:Intrusion.
        /// </summary>
        internal static string XFORMS_VSR4__INTRUSION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__INTRUSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CARACTÈRES INVALIDES — DEVRAIT ÊTRE 0-9.
        /// </summary>
        internal static string XFORMS_VSR4__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CARACTÈRES INVALIDES — DEVRAIT ÊTRE A-Z A-Z 0-9 _.
        /// </summary>
        internal static string XFORMS_VSR4__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à EXPRESSION INVALIDE - EX. 255.255.255.255.
        /// </summary>
        internal static string XFORMS_VSR4__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__INVALID_EXPRESSION_EX255255255255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ADRESSE IP.
        /// </summary>
        internal static string XFORMS_VSR4__IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__IP_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CAMÉRA DE RÉSEAU IP 5.
        /// </summary>
        internal static string XFORMS_VSR4__IP_NETWORK_CAMERA5 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__IP_NETWORK_CAMERA5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ÉTAT DU VERROUILLAGE DU CLAVIER.
        /// </summary>
        internal static string XFORMS_VSR4__KEYBOARD_LOCK_STATUS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__KEYBOARD_LOCK_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à DERNIÈRE ALARME.
        /// </summary>
        internal static string XFORMS_VSR4__LAST_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LAST_ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à MÉMORISÉ.
        /// </summary>
        internal static string XFORMS_VSR4__LATCHED {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LATCHED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à LIER L&apos;ALARME  .
        /// </summary>
        internal static string XFORMS_VSR4__LINK_TO_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LINK_TO_ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à AVERTISSEUR ALARME EN DIRECT.
        /// </summary>
        internal static string XFORMS_VSR4__LIVE_ALARM_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LIVE_ALARM_BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à DOMAINE UTILISATEUR LOCAL.
        /// </summary>
        internal static string XFORMS_VSR4__LOCAL_USER_DOMAIN {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LOCAL_USER_DOMAIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à E-MAIL D&apos;UTILISATEUR LOCAL.
        /// </summary>
        internal static string XFORMS_VSR4__LOCAL_USER_EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LOCAL_USER_EMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VERROUILLER.
        /// </summary>
        internal static string XFORMS_VSR4__LOCK {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 8:Bas.
        /// </summary>
        internal static string XFORMS_VSR4__LOW {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 10:Moyen.
        /// </summary>
        internal static string XFORMS_VSR4__MEDIUM {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__MEDIUM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à MM/JJ/AA.
        /// </summary>
        internal static string XFORMS_VSR4__MMDDYY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__MMDDYY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à TYPE DE DÉTECTION DE MOUVEMENT.
        /// </summary>
        internal static string XFORMS_VSR4__MOTION_DETECTION_TYPE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__MOTION_DETECTION_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à DÉTECTION DE MOUVEMENT.
        /// </summary>
        internal static string XFORMS_VSR4__MOTIONDETECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__MOTIONDETECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à RÉGLAGE MPEG.
        /// </summary>
        internal static string XFORMS_VSR4__MPEG_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__MPEG_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 0:Fermé|1:Ouvert.
        /// </summary>
        internal static string XFORMS_VSR4__NCLOSED {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NCLOSED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 2:NO_OVERWRITE.
        /// </summary>
        internal static string XFORMS_VSR4__NO_OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NO_OVERWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun.
        /// </summary>
        internal static string XFORMS_VSR4__NONE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 0:Ouvert|1:Fermé.
        /// </summary>
        internal static string XFORMS_VSR4__NOPEN {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOPEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à PAS DÉFINI.
        /// </summary>
        internal static string XFORMS_VSR4__NOT_SET {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOT_SET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à NOTIFIER L&apos;ALARME.
        /// </summary>
        internal static string XFORMS_VSR4__NOTIFY_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 0:Off|1:Activer.
        /// </summary>
        internal static string XFORMS_VSR4__NOTIFY_ARCHIVE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_ARCHIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 0:Off|1:Activer.
        /// </summary>
        internal static string XFORMS_VSR4__NOTIFY_CONNECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_CONNECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 0:Désactiver|1:Activer.
        /// </summary>
        internal static string XFORMS_VSR4__NOTIFY_MENU_ACCESS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_MENU_ACCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 0:Désactiver|1:Activer.
        /// </summary>
        internal static string XFORMS_VSR4__NOTIFY_POWER_UP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_POWER_UP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 0:Désactiver|1:Activer.
        /// </summary>
        internal static string XFORMS_VSR4__NOTIFY_RECORD {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 0:Désactiver|1:Activer.
        /// </summary>
        internal static string XFORMS_VSR4__NOTIFY_VIDEOLOSS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_VIDEOLOSS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ADRESSE DU SERVEUR NTP DE SAUVEGARDE.
        /// </summary>
        internal static string XFORMS_VSR4__NTP_BACKUP_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NTP_BACKUP_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ADRESSE DU SERVEUR NTP PRINCIPAL.
        /// </summary>
        internal static string XFORMS_VSR4__NTP_PRIMARY_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NTP_PRIMARY_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 0:Off.
        /// </summary>
        internal static string XFORMS_VSR4__OFF {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 1:On.
        /// </summary>
        internal static string XFORMS_VSR4__ON {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à UNE FOIS PAR JOUR.
        /// </summary>
        internal static string XFORMS_VSR4__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ONCE_PER_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à UNE FOIS PAR HEURE.
        /// </summary>
        internal static string XFORMS_VSR4__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ONCE_PER_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CONFIGURATION DE PARAMÈTRE.
        /// </summary>
        internal static string XFORMS_VSR4__PARAMETER_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__PARAMETER_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CONFIGURATION DES PARAMÈTRES.
        /// </summary>
        internal static string XFORMS_VSR4__PARAMETERS_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__PARAMETERS_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VOLUME DE L&apos;AVERTISSEUR DE LECTURE.
        /// </summary>
        internal static string XFORMS_VSR4__PLAYBACK_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__PLAYBACK_BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à AFFICHER L&apos;HEURE ET LA DATE.
        /// </summary>
        internal static string XFORMS_VSR4__PLAYBACK_DATETIME {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__PLAYBACK_DATETIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à DURÉE D&apos;ALARME POST-ENREGISTREMENT.
        /// </summary>
        internal static string XFORMS_VSR4__POST_ALARM_DURATION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__POST_ALARM_DURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à DURÉE D&apos;ALARME PRÉ-ENREGISTREMENT.
        /// </summary>
        internal static string XFORMS_VSR4__PRE_ALARM_DURATION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__PRE_ALARM_DURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à RECEVEUR.
        /// </summary>
        internal static string XFORMS_VSR4__RECEIVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECEIVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 0:No|1:Activer.
        /// </summary>
        internal static string XFORMS_VSR4__RECEIVER_CONTROL_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECEIVER_CONTROL_ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à PORT DE CONTRÔLE DU RÉCEPTEUR.
        /// </summary>
        internal static string XFORMS_VSR4__RECEIVER_CONTROL_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECEIVER_CONTROL_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à DURÉE DE L&apos;ENREGISTREMENT.
        /// </summary>
        internal static string XFORMS_VSR4__RECORD_CAPACITY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECORD_CAPACITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VITESSE DE LECTURE DE L&apos;ENREGISTREMENT  .
        /// </summary>
        internal static string XFORMS_VSR4__RECORD_PLAYBACK_SPEED {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECORD_PLAYBACK_SPEED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à RÉGLAGE DE LA VITESSE D&apos;ENREGISTREMENT.
        /// </summary>
        internal static string XFORMS_VSR4__RECORD_RATE_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECORD_RATE_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à RÉGLAGES D&apos;ENREGISTREMENT.
        /// </summary>
        internal static string XFORMS_VSR4__RECORD_RATE_SETTINGS1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECORD_RATE_SETTINGS1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à RÉGLAGES D&apos;ENREGISTREMENT.
        /// </summary>
        internal static string XFORMS_VSR4__RECORD_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECORD_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rejet.
        /// </summary>
        internal static string XFORMS_VSR4__REJECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__REJECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à RELAIS 1.
        /// </summary>
        internal static string XFORMS_VSR4__RELAY_1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à RELAIS 2.
        /// </summary>
        internal static string XFORMS_VSR4__RELAY_2 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CONFIGURATION DU RELAIS.
        /// </summary>
        internal static string XFORMS_VSR4__RELAY_CONFIGURATION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY_CONFIGURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à SORTIE DU RELAIS.
        /// </summary>
        internal static string XFORMS_VSR4__RELAY_OUTPUT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY_OUTPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Relai 1:.
        /// </summary>
        internal static string XFORMS_VSR4__RELAY1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Relai 1 &amp; 2:.
        /// </summary>
        internal static string XFORMS_VSR4__RELAY12 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Relai 2:.
        /// </summary>
        internal static string XFORMS_VSR4__RELAY2 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à RÉSOLUTION.
        /// </summary>
        internal static string XFORMS_VSR4__RESOLUTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RESOLUTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à DELAI D&apos;AFFICHAGE DE L&apos;ÉCRAN.
        /// </summary>
        internal static string XFORMS_VSR4__SCREEN_DWELL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SCREEN_DWELL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ÉMETTEUR.
        /// </summary>
        internal static string XFORMS_VSR4__SENDER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SENDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 0:No|1:Activer.
        /// </summary>
        internal static string XFORMS_VSR4__SENDER_CONTROL_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SENDER_CONTROL_ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à PORT DE CONTRÔLE DE L&apos;ÉMETTEUR.
        /// </summary>
        internal static string XFORMS_VSR4__SENDER_CONTROL_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SENDER_CONTROL_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à SENSIBILITÉ.
        /// </summary>
        internal static string XFORMS_VSR4__SENSITIVITY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SENSITIVITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à SÉQUENÇAGE.
        /// </summary>
        internal static string XFORMS_VSR4__SEQUENCING {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SEQUENCING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à RÉGLER LA DATE.
        /// </summary>
        internal static string XFORMS_VSR4__SET_DATE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 1:DD/MM/YY|2:MM/DD/YY|3:YY/MM/DD.
        /// </summary>
        internal static string XFORMS_VSR4__SET_DATE_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_DATE_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à RÉGLER NTPC.
        /// </summary>
        internal static string XFORMS_VSR4__SET_NTPC {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_NTPC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à RÉGLER LA RÉGION.
        /// </summary>
        internal static string XFORMS_VSR4__SET_REGION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_REGION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à RÉGLER L&apos;HEURE.
        /// </summary>
        internal static string XFORMS_VSR4__SET_TIME {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 1:12 HEURES|2:24 HEURES.
        /// </summary>
        internal static string XFORMS_VSR4__SET_TIME_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_TIME_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à PORT DU SERVEUR SMTP.
        /// </summary>
        internal static string XFORMS_VSR4__SMTP_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SMTP_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ADRESSE DU SERVEUR SMTP.
        /// </summary>
        internal static string XFORMS_VSR4__SMTP_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SMTP_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CARACTÈRES INVALIDES – DEVRAIT ÊTRE 0-9A-Za-z_-.
        /// </summary>
        internal static string XFORMS_VSR4__SPEED_SETTING {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SPEED_SETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Flux.
        /// </summary>
        internal static string XFORMS_VSR4__SPEED_STREAM {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SPEED_STREAM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Standard.
        /// </summary>
        internal static string XFORMS_VSR4__STANDARD {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STANDARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à LA DATE DE DÉBUT DOIT ÊTRE COMPRISE ENTRE 112000 ET 12312069..
        /// </summary>
        internal static string XFORMS_VSR4__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CAMERAS.
        /// </summary>
        internal static string XFORMS_VSR4__STREAMING {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STREAMING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à RÉGLAGES AVANCÉS DE FLUX.
        /// </summary>
        internal static string XFORMS_VSR4__STREAMING_ADVANCED {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STREAMING_ADVANCED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à MODE DE FLUX.
        /// </summary>
        internal static string XFORMS_VSR4__STREAMING_MODE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STREAMING_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à PORT DE FLUX.
        /// </summary>
        internal static string XFORMS_VSR4__STREAMING_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STREAMING_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à PROTOCOLE DE FLUX.
        /// </summary>
        internal static string XFORMS_VSR4__STREAMING_PROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STREAMING_PROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à TAILLE CIBLE.
        /// </summary>
        internal static string XFORMS_VSR4__TARGET_SIZE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TARGET_SIZE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à TEMPS EN SECONDES.
        /// </summary>
        internal static string XFORMS_VSR4__TIME_IN_SECONDS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TIME_IN_SECONDS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CONFIGURATION DE L&apos;HEURE.
        /// </summary>
        internal static string XFORMS_VSR4__TIME_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TIME_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à HEURE ET DATE.
        /// </summary>
        internal static string XFORMS_VSR4__TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TIMEDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VITESSE D&apos;ENREGISTREMENT TIMELAPSE.
        /// </summary>
        internal static string XFORMS_VSR4__TIMELAPSE_RECORD_RATE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TIMELAPSE_RECORD_RATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à DÉLAI D&apos;EXPIRATION.
        /// </summary>
        internal static string XFORMS_VSR4__TIMEOUT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TIMEOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à AFFICHER LES TITRES.
        /// </summary>
        internal static string XFORMS_VSR4__TITLES {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TITLES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 6:Transparent.
        /// </summary>
        internal static string XFORMS_VSR4__TRANSPARENT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TRANSPARENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 2 FOIS PAR JOUR.
        /// </summary>
        internal static string XFORMS_VSR4__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TWICE_PER_DAY", resourceCulture);
            }
        }
    }
}
