namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Standard_fr {
        
        /// <summary>
        ///   Connexion à l’appareil en cours
        /// </summary>
        internal static string Common_DeviceConnecting {
            get {
                return ResourceManager.GetString("Common_DeviceConnecting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Appareils
        /// </summary>
        internal static string Common_Devices {
            get {
                return ResourceManager.GetString("Common_Devices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Titre de l’appareil
        /// </summary>
        internal static string Common_DeviceTitle {
            get {
                return ResourceManager.GetString("Common_DeviceTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type d’appareil
        /// </summary>
        internal static string Common_DeviceType {
            get {
                return ResourceManager.GetString("Common_DeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Disque complet
        /// </summary>
        internal static string Common_DiskFull {
            get {
                return ResourceManager.GetString("Common_DiskFull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Une entrée portant le même nom existe déjà. Veuillez choisir un autre nom.
        /// </summary>
        internal static string Common_DuplicateItemName {
            get {
                return ResourceManager.GetString("Common_DuplicateItemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Heure de fin
        /// </summary>
        internal static string Common_EndTime {
            get {
                return ResourceManager.GetString("Common_EndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///  °F
        /// </summary>
        internal static string Common_FahrenheitSymbol {
            get {
                return ResourceManager.GetString("Common_FahrenheitSymbol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Enregistrer le compte RalroLin
        /// </summary>
        internal static string Common_RalroLinEmailAddress {
            get {
                return ResourceManager.GetString("Common_RalroLinEmailAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Enregistrer un serveur RalroLin
        /// </summary>
        internal static string Common_RalroLinServer {
            get {
                return ResourceManager.GetString("Common_RalroLinServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Groupes
        /// </summary>
        internal static string Common_Groups {
            get {
                return ResourceManager.GetString("Common_Groups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Aide
        /// </summary>
        internal static string Common_Help {
            get {
                return ResourceManager.GetString("Common_Help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Heure
        /// </summary>
        internal static string Common_Hour {
            get {
                return ResourceManager.GetString("Common_Hour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Heures
        /// </summary>
        internal static string Common_Hours {
            get {
                return ResourceManager.GetString("Common_Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ignorer la tâche
        /// </summary>
        internal static string Common_Ignore {
            get {
                return ResourceManager.GetString("Common_Ignore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Réponse incorrecte à l’invite de sécurité. Veuillez fournir une réponse.
        /// </summary>
        internal static string Common_InvalidChallengeAnswer {
            get {
                return ResourceManager.GetString("Common_InvalidChallengeAnswer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Invite de sécurité incorrecte. Veuillez fournir une invite et une réponse.
        /// </summary>
        internal static string Common_InvalidChallengeQuestion {
            get {
                return ResourceManager.GetString("Common_InvalidChallengeQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Le nom de groupe spécifié est incorrect. Veuillez choisir un autre nom.
        /// </summary>
        internal static string Common_InvalidGroupname {
            get {
                return ResourceManager.GetString("Common_InvalidGroupname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Numéro de port non valide. Les numéros de port doivent être compris entre {0} et {1}.
        /// </summary>
        internal static string Common_InvalidPortRange {
            get {
                return ResourceManager.GetString("Common_InvalidPortRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Le nom d’utilisateur spécifié est incorrect. Veuillez choisir un autre nom.
        /// </summary>
        internal static string Common_InvalidUsername {
            get {
                return ResourceManager.GetString("Common_InvalidUsername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   En direct
        /// </summary>
        internal static string Common_Live {
            get {
                return ResourceManager.GetString("Common_Live", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Enregistrement local
        /// </summary>
        internal static string Common_LocalRecording {
            get {
                return ResourceManager.GetString("Common_LocalRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Minute
        /// </summary>
        internal static string Common_Minute {
            get {
                return ResourceManager.GetString("Common_Minute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Minutes
        /// </summary>
        internal static string Common_Minutes {
            get {
                return ResourceManager.GetString("Common_Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Appareil manquant
        /// </summary>
        internal static string Common_MissingDeviceTitle {
            get {
                return ResourceManager.GetString("Common_MissingDeviceTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Message manquant
        /// </summary>
        internal static string Common_MissingMessage {
            get {
                return ResourceManager.GetString("Common_MissingMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Mot de passe manquant
        /// </summary>
        internal static string Common_MissingPassword {
            get {
                return ResourceManager.GetString("Common_MissingPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Titre manquant
        /// </summary>
        internal static string Common_MissingTitle {
            get {
                return ResourceManager.GetString("Common_MissingTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nom d’utilisateur manquant
        /// </summary>
        internal static string Common_MissingUsername {
            get {
                return ResourceManager.GetString("Common_MissingUsername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Mouvement
        /// </summary>
        internal static string Common_Motion {
            get {
                return ResourceManager.GetString("Common_Motion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Non applicable
        /// </summary>
        internal static string Common_NA {
            get {
                return ResourceManager.GetString("Common_NA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nom
        /// </summary>
        internal static string Common_Name {
            get {
                return ResourceManager.GetString("Common_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Non
        /// </summary>
        internal static string Common_No {
            get {
                return ResourceManager.GetString("Common_No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Aucun
        /// </summary>
        internal static string Common_None {
            get {
                return ResourceManager.GetString("Common_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   OK
        /// </summary>
        internal static string Common_OK {
            get {
                return ResourceManager.GetString("Common_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Mot de passe
        /// </summary>
        internal static string Common_Password {
            get {
                return ResourceManager.GetString("Common_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Autorisations
        /// </summary>
        internal static string Common_Permissions {
            get {
                return ResourceManager.GetString("Common_Permissions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Téléphone
        /// </summary>
        internal static string Common_Phone {
            get {
                return ResourceManager.GetString("Common_Phone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lecture
        /// </summary>
        internal static string Common_Playback {
            get {
                return ResourceManager.GetString("Common_Playback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Veuillez patienter
        /// </summary>
        internal static string Common_PleaseWait {
            get {
                return ResourceManager.GetString("Common_PleaseWait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PTZ
        /// </summary>
        internal static string Common_PTZ {
            get {
                return ResourceManager.GetString("Common_PTZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Panoramique automatique PTZ
        /// </summary>
        internal static string Common_PTZAutoPan {
            get {
                return ResourceManager.GetString("Common_PTZAutoPan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Mise au point PTZ
        /// </summary>
        internal static string Common_PTZFocus {
            get {
                return ResourceManager.GetString("Common_PTZFocus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Iris PTZ
        /// </summary>
        internal static string Common_PTZIris {
            get {
                return ResourceManager.GetString("Common_PTZIris", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PTZ&gt;Zoom
        /// </summary>
        internal static string Common_PTZZoom {
            get {
                return ResourceManager.GetString("Common_PTZZoom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Supprimer
        /// </summary>
        internal static string Common_Remove {
            get {
                return ResourceManager.GetString("Common_Remove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Renommer
        /// </summary>
        internal static string Common_Rename {
            get {
                return ResourceManager.GetString("Common_Rename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Réinitialiser
        /// </summary>
        internal static string Common_Reset {
            get {
                return ResourceManager.GetString("Common_Reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Restaurer la base de données
        /// </summary>
        internal static string Common_RestoreDatabase {
            get {
                return ResourceManager.GetString("Common_RestoreDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Enregistrer
        /// </summary>
        internal static string Common_Save {
            get {
                return ResourceManager.GetString("Common_Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Enregistrer...
        /// </summary>
        internal static string Common_SaveDot {
            get {
                return ResourceManager.GetString("Common_SaveDot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Horaire
        /// </summary>
        internal static string Common_Schedule {
            get {
                return ResourceManager.GetString("Common_Schedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Heure planifiée
        /// </summary>
        internal static string Common_ScheduledTime {
            get {
                return ResourceManager.GetString("Common_ScheduledTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rechercher
        /// </summary>
        internal static string Common_Search {
            get {
                return ResourceManager.GetString("Common_Search", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rechercher tout
        /// </summary>
        internal static string Common_SearchAll {
            get {
                return ResourceManager.GetString("Common_SearchAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Seconde
        /// </summary>
        internal static string Common_Second {
            get {
                return ResourceManager.GetString("Common_Second", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Secondes
        /// </summary>
        internal static string Common_Seconds {
            get {
                return ResourceManager.GetString("Common_Seconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   URL du serveur
        /// </summary>
        internal static string Common_ServerURL {
            get {
                return ResourceManager.GetString("Common_ServerURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Paramètres
        /// </summary>
        internal static string Common_Settings {
            get {
                return ResourceManager.GetString("Common_Settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Instantané
        /// </summary>
        internal static string Common_Snapshot {
            get {
                return ResourceManager.GetString("Common_Snapshot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Source
        /// </summary>
        internal static string Common_Source {
            get {
                return ResourceManager.GetString("Common_Source", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Heure de début
        /// </summary>
        internal static string Common_StartTime {
            get {
                return ResourceManager.GetString("Common_StartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Statut
        /// </summary>
        internal static string Common_Status {
            get {
                return ResourceManager.GetString("Common_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Tâche
        /// </summary>
        internal static string Common_Task {
            get {
                return ResourceManager.GetString("Common_Task", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Tâches
        /// </summary>
        internal static string Common_Tasks {
            get {
                return ResourceManager.GetString("Common_Tasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Tester
        /// </summary>
        internal static string Common_Test {
            get {
                return ResourceManager.GetString("Common_Test", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Heure
        /// </summary>
        internal static string Common_Time {
            get {
                return ResourceManager.GetString("Common_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Titre
        /// </summary>
        internal static string Common_Title {
            get {
                return ResourceManager.GetString("Common_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Titre :
        /// </summary>
        internal static string Common_TitleLabel {
            get {
                return ResourceManager.GetString("Common_TitleLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///    à 
        /// </summary>
        internal static string Common_ToLabel {
            get {
                return ResourceManager.GetString("Common_ToLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Impossible de se connecter
        /// </summary>
        internal static string Common_UnableToConnect {
            get {
                return ResourceManager.GetString("Common_UnableToConnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type d’appareil non traité : {0}
        /// </summary>
        internal static string Common_UnhandledDeviceType {
            get {
                return ResourceManager.GetString("Common_UnhandledDeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Télécharger le micrologiciel
        /// </summary>
        internal static string Common_UploadFirmware {
            get {
                return ResourceManager.GetString("Common_UploadFirmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gestion des utilisateurs
        /// </summary>
        internal static string Common_UserManagement {
            get {
                return ResourceManager.GetString("Common_UserManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nom d’utilisateur
        /// </summary>
        internal static string Common_UserName {
            get {
                return ResourceManager.GetString("Common_UserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nom d’utilisateur :
        /// </summary>
        internal static string Common_UsernameLabel {
            get {
                return ResourceManager.GetString("Common_UsernameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Utilisateurs
        /// </summary>
        internal static string Common_Users {
            get {
                return ResourceManager.GetString("Common_Users", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Perte de vidéo
        /// </summary>
        internal static string Common_VideoLoss {
            get {
                return ResourceManager.GetString("Common_VideoLoss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Oui
        /// </summary>
        internal static string Common_Yes {
            get {
                return ResourceManager.GetString("Common_Yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoom avant
        /// </summary>
        internal static string Common_ZoomIn {
            get {
                return ResourceManager.GetString("Common_ZoomIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoom arrière
        /// </summary>
        internal static string Common_ZoomOut {
            get {
                return ResourceManager.GetString("Common_ZoomOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cliquez sur lire le code pour télécharger le fichier de configuration actuel et l’afficher.
        /// </summary>
        internal static string ConfigTabPage_ClickOnGet {
            get {
                return ResourceManager.GetString("ConfigTabPage_ClickOnGet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rechargement de la configuration. Veuillez patienter...
        /// </summary>
        internal static string ConfigTabPage_ConfigurationReloading {
            get {
                return ResourceManager.GetString("ConfigTabPage_ConfigurationReloading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Enregistrement de la configuration. Veuillez patienter...
        /// </summary>
        internal static string ConfigTabPage_ConfigurationSaving {
            get {
                return ResourceManager.GetString("ConfigTabPage_ConfigurationSaving", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Code source
        /// </summary>
        internal static string ConfigTabPage_Get {
            get {
                return ResourceManager.GetString("ConfigTabPage_Get", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Coller
        /// </summary>
        internal static string ConfigTabPage_Paste {
            get {
                return ResourceManager.GetString("ConfigTabPage_Paste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rechargement de la configuration...
        /// </summary>
        internal static string ConfigTabPage_ReloadingConfiguration {
            get {
                return ResourceManager.GetString("ConfigTabPage_ReloadingConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Restaurer
        /// </summary>
        internal static string ConfigTabPage_Restore {
            get {
                return ResourceManager.GetString("ConfigTabPage_Restore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Enregistrement de la configuration...
        /// </summary>
        internal static string ConfigTabPage_SavingConfiguration {
            get {
                return ResourceManager.GetString("ConfigTabPage_SavingConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Impossible de charger la configuration de l’appareil. Appuyez sur le bouton Paste pour restaurer la configuration.
        /// </summary>
        internal static string ConfigTabPage_UnableToLoadDeviceConfiguration {
            get {
                return ResourceManager.GetString("ConfigTabPage_UnableToLoadDeviceConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Aucune connexion ouverte n’a pu être ouverte pour l’appareil [{0}]
        /// </summary>
        internal static string ConnectionAttempt_DeviceNoOpenConnections {
            get {
                return ResourceManager.GetString("ConnectionAttempt_DeviceNoOpenConnections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Impossible de joindre l’appareil [{0}]
        /// </summary>
        internal static string ConnectionAttempt_DeviceUnreachable {
            get {
                return ResourceManager.GetString("ConnectionAttempt_DeviceUnreachable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Refusé automatiquement
        /// </summary>
        internal static string ConnectionLeaseRequest_AutoDeny {
            get {
                return ResourceManager.GetString("ConnectionLeaseRequest_AutoDeny", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Tous les utilisateurs sont actuellement connectés à l’enregistreur.
        /// </summary>
        internal static string ConnectionLeaseRequestReceivedDialog_AutoDenyTimeout {
            get {
                return ResourceManager.GetString("ConnectionLeaseRequestReceivedDialog_AutoDenyTimeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lorsqu&apos;un utilisateur de votre connexion souhaite contrôler la caméra, cliquez sur le bouton approprié ci-dessous pour autoriser ou refuser.
        /// </summary>
        internal static string ConnectionLeaseRequestReceivedDialog_Header {
            get {
                return ResourceManager.GetString("ConnectionLeaseRequestReceivedDialog_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Contrôle
        /// </summary>
        internal static string ConnectionLevel_Control {
            get {
                return ResourceManager.GetString("ConnectionLevel_Control", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Surveillance en direct
        /// </summary>
        internal static string ConnectionLevel_Live_LookIn {
            get {
                return ResourceManager.GetString("ConnectionLevel_Live_LookIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Regarder et rechercher +
        /// </summary>
        internal static string ConnectionLevel_Normal_High {
            get {
                return ResourceManager.GetString("ConnectionLevel_Normal_High", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Regarder
        /// </summary>
        internal static string ConnectionLevel_Normal_Low {
            get {
                return ResourceManager.GetString("ConnectionLevel_Normal_Low", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Regarder et rechercher
        /// </summary>
        internal static string ConnectionLevel_Normal_Medium {
            get {
                return ResourceManager.GetString("ConnectionLevel_Normal_Medium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Impossible de trouver l’appareil avec l’identificateur [{0}]
        /// </summary>
        internal static string ConnectionManager__UnableToFindDeviceWithId0 {
            get {
                return ResourceManager.GetString("ConnectionManager__UnableToFindDeviceWithId0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Impossible d’extraire la connexion de l’appareil pour le type de connexion [{0}]
        /// </summary>
        internal static string ConnectionManager_UnableToRetrieveDeviceConnection {
            get {
                return ResourceManager.GetString("ConnectionManager_UnableToRetrieveDeviceConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Le cédant refuse de céder l’option de mesure.
        /// </summary>
        internal static string ConnectionTransferDenied {
            get {
                return ResourceManager.GetString("ConnectionTransferDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Absence de réponse du cédant. Le cédant peut être en pause et néglige ou ignore actuellement la demande de transfert.
        /// </summary>
        internal static string ConnectionTransferRequestTimedOut {
            get {
                return ResourceManager.GetString("ConnectionTransferRequestTimedOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Carnet d’adresses
        /// </summary>
        internal static string Controller_AddressBook {
            get {
                return ResourceManager.GetString("Controller_AddressBook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Tâches en bloc
        /// </summary>
        internal static string Controller_BulkTasks {
            get {
                return ResourceManager.GetString("Controller_BulkTasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Configuration
        /// </summary>
        internal static string Controller_Configuration {
            get {
                return ResourceManager.GetString("Controller_Configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Capacités de l’appareil
        /// </summary>
        internal static string Controller_DeviceCapabilities {
            get {
                return ResourceManager.GetString("Controller_DeviceCapabilities", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Analyse de disque
        /// </summary>
        internal static string Controller_DiskAnalysis {
            get {
                return ResourceManager.GetString("Controller_DiskAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Service de sondage
        /// </summary>
        internal static string Controller_PollingServiceTab {
            get {
                return ResourceManager.GetString("Controller_PollingServiceTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Contrôleur
        /// </summary>
        internal static string ControllerPanel_Controller {
            get {
                return ResourceManager.GetString("ControllerPanel_Controller", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Chaîne personnalisée pour le client
        /// </summary>
        internal static string CustomizedString {
            get {
                return ResourceManager.GetString("CustomizedString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Impossible de trouver la citation de fin pour l’entrée cible : {0}
        /// </summary>
        internal static string CVSImporter_EndQuoteNotFound {
            get {
                return ResourceManager.GetString("CVSImporter_EndQuoteNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Un caractère invalide suit la citation de fin dans l’entrée cible : {0}
        /// </summary>
        internal static string CVSImporter_InvalidCharacterSequence {
            get {
                return ResourceManager.GetString("CVSImporter_InvalidCharacterSequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   La position du début est invalide
        /// </summary>
        internal static string CVSImporter_InvalidStartIndex {
            get {
                return ResourceManager.GetString("CVSImporter_InvalidStartIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Authentification
        /// </summary>
        internal static string DatabaseTaskDialog_Authentication {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_Authentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Some common notes related to backup:
        ///1. The database is stored on the device @Drive/Storage/Database
        ///2. The device generates a database backup manually through this dialog. @TextIsRedBeginDo not power down the device while backup is in progress.@TextIsRedEnd 
        ///3. Remember to move the backup database to a safe location. There is no backup mechanism for the backup database.
        /// </summary>
        internal static string DatabaseTaskDialog_BackupNotes {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_BackupNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Some common notes related to backup:
        ///1. The database is stored on the device controller @Drive/Storage/Database
        ///2. The device generates a database backup manually through this dialog. @TextIsRedBeginDo not power down the device while backup is in progress.@TextIsRedEnd 
        ///3. Remember to move the backup database to a safe location. There is no backup mechanism for the backup database.
        /// </summary>
        internal static string DatabaseTaskDialog_BackupNotesNoInstance {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_BackupNotesNoInstance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sauvegarder maintenant
        /// </summary>
        internal static string DatabaseTaskDialog_BackupNow {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_BackupNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nom de sauvegarde de la base de données
        /// </summary>
        internal static string DatabaseTaskDialog_DatabaseBackupName {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_DatabaseBackupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Une exception de base de données s’est produite.
        /// </summary>
        internal static string DatabaseTaskDialog_DatabaseExceptionOccured {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_DatabaseExceptionOccured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Authentification Windows™ (par défaut)
        /// </summary>
        internal static string DatabaseTaskDialog_DefaultAuthentication {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_DefaultAuthentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Veuillez fournir un nom valide pour ce fichier durant votre tentative de sauvegarde
        /// </summary>
        internal static string DatabaseTaskDialog_MissingDatabaseBackupName {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_MissingDatabaseBackupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nom de sauvegarde pour restaurer
        /// </summary>
        internal static string DatabaseTaskDialog_RestoreDatabaseBackupName {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_RestoreDatabaseBackupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Some common notes related to restore:
        ///1. The database is stored on the device @Drive/Storage/Database
        ///2. The device generates a database backup manually through this dialog. @TextIsRedBeginDo not power down the device while backup is in progress.@TextIsRedEnd 
        ///3. Remember to move the backup database to a safe location. There is no backup mechanism for the backup database.
        /// </summary>
        internal static string DatabaseTaskDialog_RestoreNotes {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_RestoreNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Some common notes related to restore:
        ///1. The database is stored on the device controller @Drive/Storage/Database
        ///2. The device generates a database backup manually through this dialog. @TextIsRedBeginDo not power down the device while backup is in progress.@TextIsRedEnd 
        ///3. Remember to move the backup database to a safe location. There is no backup mechanism for the backup database.
        /// </summary>
        internal static string DatabaseTaskDialog_RestoreNotesNoInstance {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_RestoreNotesNoInstance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Restaurer maintenant
        /// </summary>
        internal static string DatabaseTaskDialog_RestoreNow {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_RestoreNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Impossible de déplacer le dossier de l’appareil [{0}]
        /// </summary>
        internal static string DataServiceDirectory_FailedToMoveDeviceFolder {
            get {
                return ResourceManager.GetString("DataServiceDirectory_FailedToMoveDeviceFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Impossible de supprimer le dossier de l’appareil [{0}]
        /// </summary>
        internal static string DataServiceDirectory_UnableToDeleteDeviceFolder {
            get {
                return ResourceManager.GetString("DataServiceDirectory_UnableToDeleteDeviceFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Impossible de mettre à jour les informations sur l’utilisateur avec l’ID : [{0}]
        /// </summary>
        internal static string DataServiceGroupsAndUser_UnableToUpdateUser {
            get {
                return ResourceManager.GetString("DataServiceGroupsAndUser_UnableToUpdateUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Impossible de nettoyer un tableau de données contenus lors de l’exécution du test unitaire.
        /// </summary>
        internal static string DataServiceUnitTest_UnableToClearDataTable {
            get {
                return ResourceManager.GetString("DataServiceUnitTest_UnableToClearDataTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Annuler les modifications
        /// </summary>
        internal static string DeviceCameraConfigForm_ConfirmCancel_Caption {
            get {
                return ResourceManager.GetString("DeviceCameraConfigForm_ConfirmCancel_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Les modifications de configuration seront perdues si vous quittez avant d’avoir enregistré. 
        ///Cette action annulera les modifications de configuration apportées et supprimera tous les délais d’expiration empêchant la liste actuelle des caméras.
        /// </summary>
        internal static string DeviceCameraConfigForm_ConfirmCancel_Message {
            get {
                return ResourceManager.GetString("DeviceCameraConfigForm_ConfirmCancel_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Confirmer la réinitialisation de l’appareil
        /// </summary>
        internal static string DeviceCameraConfigForm_ConfirmReboot_Caption {
            get {
                return ResourceManager.GetString("DeviceCameraConfigForm_ConfirmReboot_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Redémarrer l’appareil ?
        /// </summary>
        internal static string DeviceCameraConfigForm_ConfirmReboot_Message {
            get {
                return ResourceManager.GetString("DeviceCameraConfigForm_ConfirmReboot_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Appareil de l’Assistant de configuration de caméra appelé par un argument non attendu
        /// </summary>
        internal static string DeviceCameraConfigurator_UnexpectedConfigArg {
            get {
                return ResourceManager.GetString("DeviceCameraConfigurator_UnexpectedConfigArg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Impossible de trouver la caméra [{0}] dans la base de données d’appareil
        /// </summary>
        internal static string DeviceCameraManager_CameraNotFound {
            get {
                return ResourceManager.GetString("DeviceCameraManager_CameraNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Impossible de trouver l’appareil [{0}] dans la base de données d’appareil
        /// </summary>
        internal static string DeviceCameraManager_DeviceNotFound {
            get {
                return ResourceManager.GetString("DeviceCameraManager_DeviceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Impossible de trouver la séquence d’appareil [{0}] dans la base de données d’appareil
        /// </summary>
        internal static string DeviceCameraManager_SequenceNotFound {
            get {
                return ResourceManager.GetString("DeviceCameraManager_SequenceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Niveau de connexion
        /// </summary>
        internal static string DeviceCapabilities_ConnectionLevel {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ConnectionLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Firmware
        /// </summary>
        internal static string DeviceCapabilities_Firmware {
            get {
                return ResourceManager.GetString("DeviceCapabilities_Firmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Capacités de l’appareil
        /// </summary>
        internal static string DeviceCapabilities_Header {
            get {
                return ResourceManager.GetString("DeviceCapabilities_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Connexions maximales (Contrôle)
        /// </summary>
        internal static string DeviceCapabilities_MaxControl {
            get {
                return ResourceManager.GetString("DeviceCapabilities_MaxControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Surveillance en direct maximale
        /// </summary>
        internal static string DeviceCapabilities_MaxLiveLookin {
            get {
                return ResourceManager.GetString("DeviceCapabilities_MaxLiveLookin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Connexions maximales (Surveillance et recherche)
        /// </summary>
        internal static string DeviceCapabilities_MaxNormal {
            get {
                return ResourceManager.GetString("DeviceCapabilities_MaxNormal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Tester la connexion
        /// </summary>
        internal static string DeviceConnection_TestConnection {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Résultats du test de connexion
        /// </summary>
        internal static string DeviceConnection_TestConnectionPopupTitle {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionPopupTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Échec
        ///
        ///[{0}]
        /// </summary>
        internal static string DeviceConnection_TestConnectionResultsFail0 {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionResultsFail0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nombre maximal de connexions atteint
        ///</summary>
        internal static string DeviceConnection_TestConnectionResultsMaxConnectionReached {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionResultsMaxConnectionReached", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Succès
        /// </summary>
        internal static string DeviceConnection_TestConnectionResultsPass0 {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionResultsPass0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Résultats du test de connexion
        /// </summary>
        internal static string DeviceConnection_TestConnectionResultsTitle {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionResultsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Votre mise à jour utilisant la même adresse unique que l&apos;enregistreur existe déjà. Veuillez continuer s’il s’agit d’un scénario de basculement.
        /// </summary>
        internal static string DeviceConnection_Update_SameDeviceAddress {
            get {
                return ResourceManager.GetString("DeviceConnection_Update_SameDeviceAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Votre mise à jour ne peut être correctement validée car Remote Link ne peut se connecter à votre appareil.
        /// </summary>
        internal static string DeviceConnection_Update_UnableToConnect {
            get {
                return ResourceManager.GetString("DeviceConnection_Update_UnableToConnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Mise à jour de l’appareil...
        /// </summary>
        internal static string DeviceConnection_UpdatingDevice {
            get {
                return ResourceManager.GetString("DeviceConnection_UpdatingDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Quantité de caméras
        /// </summary>
        internal static string DeviceDetails_CameraQty {
            get {
                return ResourceManager.GetString("DeviceDetails_CameraQty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ville
        /// </summary>
        internal static string DeviceDetails_City {
            get {
                return ResourceManager.GetString("DeviceDetails_City", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Coordonnées
        /// </summary>
        internal static string DeviceDetails_ContactInfo {
            get {
                return ResourceManager.GetString("DeviceDetails_ContactInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Remarques
        /// </summary>
        internal static string DeviceDetails_Notes {
            get {
                return ResourceManager.GetString("DeviceDetails_Notes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Région
        /// </summary>
        internal static string DeviceDetails_Region {
            get {
                return ResourceManager.GetString("DeviceDetails_Region", resourceCulture);
            }
        }
        
        /// <summary>
        ///   État
        /// </summary>
        internal static string DeviceDetails_State {
            get {
                return ResourceManager.GetString("DeviceDetails_State", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Adresse 1
        /// </summary>
        internal static string DeviceDetails_Street {
            get {
                return ResourceManager.GetString("DeviceDetails_Street", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Code postal
        /// </summary>
        internal static string DeviceDetails_Zip {
            get {
                return ResourceManager.GetString("DeviceDetails_Zip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Appareil introuvable.
        /// </summary>
        internal static string DeviceNotFound {
            get {
                return ResourceManager.GetString("DeviceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Une erreur s’est produite durant l’appel à l’appareil du SDK. Veuillez réessayer ou contacter votre fournisseur pour obtenir une aide.
        /// </summary>
        internal static string DeviceSearchTask_ErrorCallingSDK {
            get {
                return ResourceManager.GetString("DeviceSearchTask_ErrorCallingSDK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Malheureusement, une erreur est survenue durant le traitement de recherche
        /// </summary>
        internal static string DeviceSearchTask_ErrorEncountered {
            get {
                return ResourceManager.GetString("DeviceSearchTask_ErrorEncountered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Les résultats de votre recherche sont en cours de traitement
        /// </summary>
        internal static string DeviceSearchTask_SearchResultsBeingProcessed {
            get {
                return ResourceManager.GetString("DeviceSearchTask_SearchResultsBeingProcessed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   dd/mm/yyyy HH:mm:ss
        /// </summary>
        internal static string Diagnostic__RlmDateTime {
            get {
                return ResourceManager.GetString("Diagnostic__RlmDateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Statut de l’archive
        /// </summary>
        internal static string Diagnostic_ArchiveStatus {
            get {
                return ResourceManager.GetString("Diagnostic_ArchiveStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Temps d’archive restant
        /// </summary>
        internal static string Diagnostic_ArchiveTimeLeft {
            get {
                return ResourceManager.GetString("Diagnostic_ArchiveTimeLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Statut de connexion
        /// </summary>
        internal static string Diagnostic_ConnectedStatus {
            get {
                return ResourceManager.GetString("Diagnostic_ConnectedStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Carte d’alerte actuelle
        /// </summary>
        internal static string Diagnostic_CurrentAlarmMap {
            get {
                return ResourceManager.GetString("Diagnostic_CurrentAlarmMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Heure actuelle
        /// </summary>
        internal static string Diagnostic_CurrentTime {
            get {
                return ResourceManager.GetString("Diagnostic_CurrentTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Carte de perte de vidéo actuelle
        /// </summary>
        internal static string Diagnostic_CurrentVideoLossMap {
            get {
                return ResourceManager.GetString("Diagnostic_CurrentVideoLossMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Capacité du disque
        /// </summary>
        internal static string Diagnostic_DiskCapacity {
            get {
                return ResourceManager.GetString("Diagnostic_DiskCapacity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Santé des disques
        /// </summary>
        internal static string Diagnostic_DiskHealth {
            get {
                return ResourceManager.GetString("Diagnostic_DiskHealth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Températures du disque (°C)
        /// </summary>
        internal static string Diagnostic_DiskTemperaturesCelsius {
            get {
                return ResourceManager.GetString("Diagnostic_DiskTemperaturesCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Température du disque (°F)
        /// </summary>
        internal static string Diagnostic_DiskTemperaturesFahrenheit {
            get {
                return ResourceManager.GetString("Diagnostic_DiskTemperaturesFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   État du ventilateur
        /// </summary>
        internal static string Diagnostic_FanStatus {
            get {
                return ResourceManager.GetString("Diagnostic_FanStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Adresse IP
        /// </summary>
        internal static string Diagnostic_IPAddress {
            get {
                return ResourceManager.GetString("Diagnostic_IPAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Dernière interrogation
        /// </summary>
        internal static string Diagnostic_LastPolling {
            get {
                return ResourceManager.GetString("Diagnostic_LastPolling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Adresse MAC
        /// </summary>
        internal static string Diagnostic_MACAddress {
            get {
                return ResourceManager.GetString("Diagnostic_MACAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nom du modèle
        /// </summary>
        internal static string Diagnostic_ModelName {
            get {
                return ResourceManager.GetString("Diagnostic_ModelName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Quantité de connexions
        /// </summary>
        internal static string Diagnostic_NoOfConnections {
            get {
                return ResourceManager.GetString("Diagnostic_NoOfConnections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Quantité de jours de stockage
        /// </summary>
        internal static string Diagnostic_NoOfDaysStored {
            get {
                return ResourceManager.GetString("Diagnostic_NoOfDaysStored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Durée de mise sous tension
        /// </summary>
        internal static string Diagnostic_PowerOnDuration {
            get {
                return ResourceManager.GetString("Diagnostic_PowerOnDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Durée d’enregistrement
        /// </summary>
        internal static string Diagnostic_RecordDuration {
            get {
                return ResourceManager.GetString("Diagnostic_RecordDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Heure de fin de l’enregistrement
        /// </summary>
        internal static string Diagnostic_RecordEndTime {
            get {
                return ResourceManager.GetString("Diagnostic_RecordEndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Heure de début de l’enregistrement
        /// </summary>
        internal static string Diagnostic_RecordStartTime {
            get {
                return ResourceManager.GetString("Diagnostic_RecordStartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Statut de l’enregistrement
        /// </summary>
        internal static string Diagnostic_RecordStatus {
            get {
                return ResourceManager.GetString("Diagnostic_RecordStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Temps d’enregistrement restant
        /// </summary>
        internal static string Diagnostic_RecordTimeLeft {
            get {
                return ResourceManager.GetString("Diagnostic_RecordTimeLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Numéro de série
        /// </summary>
        internal static string Diagnostic_SerialNumber {
            get {
                return ResourceManager.GetString("Diagnostic_SerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Version du logiciel
        /// </summary>
        internal static string Diagnostic_SWVersion {
            get {
                return ResourceManager.GetString("Diagnostic_SWVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   État du système
        /// </summary>
        internal static string Diagnostic_SystemHealth {
            get {
                return ResourceManager.GetString("Diagnostic_SystemHealth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Température du système (°C)
        /// </summary>
        internal static string Diagnostic_SystemTemperatureCelsius {
            get {
                return ResourceManager.GetString("Diagnostic_SystemTemperatureCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Température du système (°F)
        /// </summary>
        internal static string Diagnostic_SystemTemperatureFahrenheit {
            get {
                return ResourceManager.GetString("Diagnostic_SystemTemperatureFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Impossible de modifier l’autorisation du nœud [{0}]
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_CannotChangeNodePermission {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_CannotChangeNodePermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Impossible de convertir le type de propriété [{0}]
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_CannotConvertPropertyType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_CannotConvertPropertyType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Impossible de charger la configuration
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_CannotLoadConfiguration {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_CannotLoadConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Impossible d’enregistrer la configuration
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ConfigurationNotSaved {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ConfigurationNotSaved", resourceCulture);
            }
        }
    }
}
