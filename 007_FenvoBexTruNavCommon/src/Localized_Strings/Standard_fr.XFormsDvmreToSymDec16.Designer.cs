namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    internal partial class Standard_fr {
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pré-événement {0} seconde(s).
        /// </summary>
        internal static string XFORMS_DVMRE__PREEVENTDURATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PREEVENTDURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Préréglages.
        /// </summary>
        internal static string XFORMS_DVMRE__PRESETS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PRESETS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hôte principal.
        /// </summary>
        internal static string XFORMS_DVMRE__PRIMARY_HOST {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PRIMARY_HOST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Serveur de nom Primaire.
        /// </summary>
        internal static string XFORMS_DVMRE__PRIMARY_NAME_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PRIMARY_NAME_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Réglages du QandY.
        /// </summary>
        internal static string XFORMS_DVMRE__QUICKWAVE_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__QUICKWAVE_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Acq..
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dispositif verrouillé.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD_LOCK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_LOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Qualité.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD_QUALITY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_QUALITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fréquence d&apos;acq..
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD_RATE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_RATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mode Acq..
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD_TIMER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_TIMER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Réglages des Mode Acq..
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD_TIMER_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_TIMER_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mode Acq..
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD_TIMERIDX_RECORD_TIMER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_TIMERIDX_RECORD_TIMER", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RECORDMODE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORDMODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Paramètres régionaux côté client.
        /// </summary>
        internal static string XFORMS_DVMRE__REGIONAL_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__REGIONAL_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rejet.
        /// </summary>
        internal static string XFORMS_DVMRE__REJECTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__REJECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Affichage des relais.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Relais de sortie.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY_1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Relais de sortie.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY_2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Configuration du Relais.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY_CONFIGURATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY_CONFIGURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Exit
        ///      Relais.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY_OUTPUT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY_OUTPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Relais 1.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Relais 1 : Mode ouvert/fermé.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY1_OPENCLOSED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY1_OPENCLOSED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Relai 1 et 2.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY12 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Relais 2.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Relais 2 : Mode ouvert/fermé.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY2_OPENCLOSED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY2_OPENCLOSED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à RS-232.
        /// </summary>
        internal static string XFORMS_DVMRE__RS232 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RS232", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à RS-485.
        /// </summary>
        internal static string XFORMS_DVMRE__RS485 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RS485", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Russie (RUS).
        /// </summary>
        internal static string XFORMS_DVMRE__RUS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à sam-sun.
        /// </summary>
        internal static string XFORMS_DVMRE__SAT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à SUN-SAT.
        /// </summary>
        internal static string XFORMS_DVMRE__SATSUN {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SATSUN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à SCSI.
        /// </summary>
        internal static string XFORMS_DVMRE__SCSI {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SCSI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Tous.
        /// </summary>
        internal static string XFORMS_DVMRE__SELECT_ALL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SELECT_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélectionner et formater.
        /// </summary>
        internal static string XFORMS_DVMRE__SELECT_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SELECT_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sensibilité.
        /// </summary>
        internal static string XFORMS_DVMRE__SENSITIVITY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SENSITIVITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Sequencing.
        /// </summary>
        internal static string XFORMS_DVMRE__SEQUENCING {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SEQUENCING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Configuration de la zone active.
        /// </summary>
        internal static string XFORMS_DVMRE__SETUP_ACTIVE_ZONE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SETUP_ACTIVE_ZONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Configuration des zones actives.
        /// </summary>
        internal static string XFORMS_DVMRE__SETUP_ACTIVE_ZONES {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SETUP_ACTIVE_ZONES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gain du signal.
        /// </summary>
        internal static string XFORMS_DVMRE__SIGNAL_GAIN {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SIGNAL_GAIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Configuration du gain du signal.
        /// </summary>
        internal static string XFORMS_DVMRE__SIGNAL_GAIN_SETTUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SIGNAL_GAIN_SETTUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Port SMTP.
        /// </summary>
        internal static string XFORMS_DVMRE__SMTP_PORT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SMTP_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Serveur SMTP.
        /// </summary>
        internal static string XFORMS_DVMRE__SMTP_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SMTP_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Normal.
        /// </summary>
        internal static string XFORMS_DVMRE__STANDARD {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__STANDARD_1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Standard.
        /// </summary>
        internal static string XFORMS_DVMRE__STANDARD_2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Snat.
        /// </summary>
        internal static string XFORMS_DVMRE__STANDARD_3 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Norme.
        /// </summary>
        internal static string XFORMS_DVMRE__STANDARD1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à La date de début doit être comprise entre 01/01/2000 et 31/12/2069.
        /// </summary>
        internal static string XFORMS_DVMRE__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Heure de début.
        /// </summary>
        internal static string XFORMS_DVMRE__START_TIME {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__START_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Statut.
        /// </summary>
        internal static string XFORMS_DVMRE__STATUS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sous-macro.
        /// </summary>
        internal static string XFORMS_DVMRE__SUBMACRO_IDX_SUBMACRO {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SUBMACRO_IDX_SUBMACRO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Masque de sous-réseau.
        /// </summary>
        internal static string XFORMS_DVMRE__SUBNET_MASK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SUBNET_MASK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à sun.
        /// </summary>
        internal static string XFORMS_DVMRE__SUN {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SUN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Date intérieure du système.
        /// </summary>
        internal static string XFORMS_DVMRE__SYSTEM_DATE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SYSTEM_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Heure intérieure du système.
        /// </summary>
        internal static string XFORMS_DVMRE__SYSTEM_TIME {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SYSTEM_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Taille de la cible.
        /// </summary>
        internal static string XFORMS_DVMRE__TARGET_SIZE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TARGET_SIZE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} minute(s).
        /// </summary>
        internal static string XFORMS_DVMRE__TCP_INTERVAL_MINUTES {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TCP_INTERVAL_MINUTES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Unité de maximum transmission.
        /// </summary>
        internal static string XFORMS_DVMRE__TCP_MTU_SIZE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TCP_MTU_SIZE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à TCP/IP.
        /// </summary>
        internal static string XFORMS_DVMRE__TCPIP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TCPIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à mer.
        /// </summary>
        internal static string XFORMS_DVMRE__THU {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__THU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à jeu.
        /// </summary>
        internal static string XFORMS_DVMRE__THUR {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__THUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Configuration du format de l&apos;heure.
        /// </summary>
        internal static string XFORMS_DVMRE__TIME_FORMAT_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIME_FORMAT_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Configuration de l&apos;heure.
        /// </summary>
        internal static string XFORMS_DVMRE__TIME_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIME_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Zone horaire.
        /// </summary>
        internal static string XFORMS_DVMRE__TIME_ZONE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIME_ZONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Lancement minuté macro.
        /// </summary>
        internal static string XFORMS_DVMRE__TIMED_MACRO_START {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMED_MACRO_START", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Heure et date.
        /// </summary>
        internal static string XFORMS_DVMRE__TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMEDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Afficher l&apos;Heure et la Date.
        /// </summary>
        internal static string XFORMS_DVMRE__TIMEDATE_DISPLAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMEDATE_DISPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fréq. d&apos;enreg. {0} img/s.
        /// </summary>
        internal static string XFORMS_DVMRE__TIMELAPSE_RECORD_RATEPPS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMELAPSE_RECORD_RATEPPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Caméra en timelapse.
        /// </summary>
        internal static string XFORMS_DVMRE__TIMELAPSECAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMELAPSECAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Durée.
        /// </summary>
        internal static string XFORMS_DVMRE__TIMEOUT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMEOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} sec(s).
        /// </summary>
        internal static string XFORMS_DVMRE__TIMEOUT_SEC {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMEOUT_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Option d&apos;affichage des titres.
        /// </summary>
        internal static string XFORMS_DVMRE__TITLE_DISPLAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TITLE_DISPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Transparent.
        /// </summary>
        internal static string XFORMS_DVMRE__TRANSPARENT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TRANSPARENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à mar.
        /// </summary>
        internal static string XFORMS_DVMRE__TUE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mode suppression automatique TURBO.
        /// </summary>
        internal static string XFORMS_DVMRE__TURBO_DELETE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TURBO_DELETE_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Deux fois par jour.
        /// </summary>
        internal static string XFORMS_DVMRE__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TWICE_PER_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Déverrouillage.
        /// </summary>
        internal static string XFORMS_DVMRE__UNLOCK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__UNLOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Intervalle de mise à jour.
        /// </summary>
        internal static string XFORMS_DVMRE__UPDATE_INTERVAL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__UPDATE_INTERVAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à us2.
        /// </summary>
        internal static string XFORMS_DVMRE__US2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__US2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à États-Unis (USA).
        /// </summary>
        internal static string XFORMS_DVMRE__USA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__USA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Action pour perte signal vidéo.
        /// </summary>
        internal static string XFORMS_DVMRE__VIDEO_LOSS_ACTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__VIDEO_LOSS_ACTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Configuration de l&apos;action pour perte signal vidéo.
        /// </summary>
        internal static string XFORMS_DVMRE__VIDEO_LOSS_ACTION_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__VIDEO_LOSS_ACTION_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Déclenchement buzzer pour perte signal vidéo.
        /// </summary>
        internal static string XFORMS_DVMRE__VIDEO_LOSS_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__VIDEO_LOSS_BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à mer.
        /// </summary>
        internal static string XFORMS_DVMRE__WED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__WED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Écriture unique.
        /// </summary>
        internal static string XFORMS_DVMRE__WRITE_ONCE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__WRITE_ONCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Oui.
        /// </summary>
        internal static string XFORMS_DVMRE__YES {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__YES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Oui.
        /// </summary>
        internal static string XFORMS_DVMRE__YES1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__YES1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à yyyy/mm/dd.
        /// </summary>
        internal static string XFORMS_DVMRE__YYMMDD {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__YYMMDD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Masquer la caméra.
        /// </summary>
        internal static string XFORMS_MOTIONGRID__CLOSE_VIDEO {
            get {
                return ResourceManager.GetString("XFORMS_MOTIONGRID__CLOSE_VIDEO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur.
        /// </summary>
        internal static string XFORMS_MOTIONGRID__ERROR {
            get {
                return ResourceManager.GetString("XFORMS_MOTIONGRID__ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Caméra masquée.
        /// </summary>
        internal static string XFORMS_MOTIONGRID__HIDDEN_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_MOTIONGRID__HIDDEN_CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Activer la vue vidéo.
        /// </summary>
        internal static string XFORMS_MOTIONGRID__SHOW_VIDEO {
            get {
                return ResourceManager.GetString("XFORMS_MOTIONGRID__SHOW_VIDEO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cliquer sur le bouton afficher vidéo.
        /// </summary>
        internal static string XFORMS_MOTIONGRID_SHOW_VIDEO_MESSAGE {
            get {
                return ResourceManager.GetString("XFORMS_MOTIONGRID_SHOW_VIDEO_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Off.
        /// </summary>
        internal static string XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString("XFORMS_MPEGSETTINGSXML__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Désactivé.
        /// </summary>
        internal static string XFORMS_MPEGSETTINGSXML__XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString("XFORMS_MPEGSETTINGSXML__XFORMS_MPEGSETTINGSXML__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Nécessaire.
        /// </summary>
        internal static string XFORMS_SCREENELEMENT_XCONTROLS_ISREQURIED {
            get {
                return ResourceManager.GetString("XFORMS_SCREENELEMENT_XCONTROLS_ISREQURIED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Vitesse dec.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 0 s.
        /// </summary>
        internal static string XFORMS_SYMDEC16__0_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__0_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 11 s.
        /// </summary>
        internal static string XFORMS_SYMDEC16__11_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__11_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 12 h.
        /// </summary>
        internal static string XFORMS_SYMDEC16__12_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__12_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à16 s.
        /// </summary>
        internal static string XFORMS_SYMDEC16__16_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__16_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 1ère.
        /// </summary>
        internal static string XFORMS_SYMDEC16__1ST {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__1ST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 24 heures.
        /// </summary>
        internal static string XFORMS_SYMDEC16__24_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__24_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 27 s.
        /// </summary>
        internal static string XFORMS_SYMDEC16__27_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__27_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 2CIF.
        /// </summary>
        internal static string XFORMS_SYMDEC16__2CIF {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__2CIF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 2ème.
        /// </summary>
        internal static string XFORMS_SYMDEC16__2ND {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__2ND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 3ème.
        /// </summary>
        internal static string XFORMS_SYMDEC16__3RD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__3RD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 4ème.
        /// </summary>
        internal static string XFORMS_SYMDEC16__4TH {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__4TH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 5 s.
        /// </summary>
        internal static string XFORMS_SYMDEC16__5_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__5_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à55 s.
        /// </summary>
        internal static string XFORMS_SYMDEC16__55_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__55_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à83 s.
        /// </summary>
        internal static string XFORMS_SYMDEC16__83_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__83_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Activité(20 secondes).
        /// </summary>
        internal static string XFORMS_SYMDEC16__ACTI_20 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ACTI_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Adresse.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Réglages vidéo.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ADJUST_VIDEO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ADJUST_VIDEO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Admin (default password) username type.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ADMIN {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ADMIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à After changing this value you must also change the password in the &quot;Device Connection&quot; tab.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_THE_DEVICE_CONNECTION_TAB {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_THE_DEVICE" +
                        "_CONNECTION_TAB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Alarme.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Configuration de l&apos;alarme.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_CONFIG {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_CONFIG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Déclenchement d&apos;analogiques.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_IDX_TRIGGER_ANALOG {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_IDX_TRIGGER_ANALOG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Alarme Entrées.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_INPUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_INPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Entrées et sorties de l&apos;alarme.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_INPUTS_AND_OUTPUTS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_INPUTS_AND_OUTPUTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Minutes d&apos;alarme.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_MINUTES {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_MINUTES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Alarme seulement.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sortie Alarme 1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_OUT1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sortie Alarme 2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_OUT2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sortie Alarme 3.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_OUT3 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sortie Alarme 4.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_OUT4 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Port alarme.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Au moins une alarme doit être choisie.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_SERVER_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_SERVER_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Au moins une alarme doit être choisie.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_SERVER_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_SERVER_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Entrées et sorties de l&apos;alarme.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARMIDX_ALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARMIDX_ALARM_INPUTS_OUTPUTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Alarmes.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Désactiver toutes les lumières.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALL_LIGHTS_OFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALL_LIGHTS_OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Toujours.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALWAYS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALWAYS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Analog1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Analog2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Caméras Analogues.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Caméras Analogues.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Caméras Analogues.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERAS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Analogiques.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Analogiques.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Analogiques.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Analogiques.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à N&apos; importe laquelle.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Avr.
        /// </summary>
        internal static string XFORMS_SYMDEC16__APR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__APR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Archive.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ARCHIVE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ARCHIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Audio.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUDIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sortie audio.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AUDIO_OUTPUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUDIO_OUTPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aoû.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AUG {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Australie (AUS).
        /// </summary>
        internal static string XFORMS_SYMDEC16__AUSTRALIA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUSTRALIA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Autoconnexion.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AUTO_CONNECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUTO_CONNECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mode suppression automatique.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUTO_DELETE_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commande automatique du gain.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AUTO_GAIN_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUTO_GAIN_CONTROL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Largeur de bande limitée.
        /// </summary>
        internal static string XFORMS_SYMDEC16__BANDWIDTH_LIMIT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BANDWIDTH_LIMIT", resourceCulture);
            }
        }
    }
}
