#pragma warning disable 1591

namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_de {
        
        /// <summary>
        ///   Looks up a localized string similar to {0}
        ///(V{1} R{2} S{3}).
        /// </summary>
        internal static string PTZ_LegacyConnectingToPTZ {
            get {
                return ResourceManager.GetString("PTZ_LegacyConnectingToPTZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Laden....
        /// </summary>
        internal static string PTZTab_Load {
            get {
                return ResourceManager.GetString("PTZTab_Load", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vorkonfigurierte Positionen.
        /// </summary>
        internal static string PTZTab_PresetPositions {
            get {
                return ResourceManager.GetString("PTZTab_PresetPositions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Geschindigkeit.
        /// </summary>
        internal static string PTZTab_Speed {
            get {
                return ResourceManager.GetString("PTZTab_Speed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Durchgang.
        /// </summary>
        internal static string PTZTab_Tour {
            get {
                return ResourceManager.GetString("PTZTab_Tour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have received this email because your administrator has requested that your account password be reset. Please login to the Administration Utility to reset your password..
        /// </summary>
        internal static string ResetEmail_Body {
            get {
                return ResourceManager.GetString("ResetEmail_Body", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your account password has been requested for Reset.
        /// </summary>
        internal static string ResetEmail_Subject {
            get {
                return ResourceManager.GetString("ResetEmail_Subject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One or more devices in the bulk configuration has failed. .
        /// </summary>
        internal static string ScheduledTask_BulkConfigFailure {
            get {
                return ResourceManager.GetString("ScheduledTask_BulkConfigFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All devices in the bulk configuration have configured successfully. .
        /// </summary>
        internal static string ScheduledTask_BulkConfigSuccess {
            get {
                return ResourceManager.GetString("ScheduledTask_BulkConfigSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Successfully backed up database to &apos;{0}&apos;..
        /// </summary>
        internal static string ScheduledTask_DatabaseBackupSuccess {
            get {
                return ResourceManager.GetString("ScheduledTask_DatabaseBackupSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Successfully executed database stored procedures.
        /// </summary>
        internal static string ScheduledTask_DatabaseRestoreSuccess {
            get {
                return ResourceManager.GetString("ScheduledTask_DatabaseRestoreSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MM/TT/JJJJ.
        /// </summary>
        internal static string ScheduledTask_DateFormat {
            get {
                return ResourceManager.GetString("ScheduledTask_DateFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Planen Sie bitte eine Bulk-Konfigurationssatzaufgabe vor.
        /// </summary>
        internal static string ScheduledTask_ExpectingBulkConfigTask {
            get {
                return ResourceManager.GetString("ScheduledTask_ExpectingBulkConfigTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte wählen Sie pre-scheduled Videoexport-Nebentätigkeit aus..
        /// </summary>
        internal static string ScheduledTask_ExpectingVideoExport {
            get {
                return ResourceManager.GetString("ScheduledTask_ExpectingVideoExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehlgeschlagen.
        /// </summary>
        internal static string ScheduledTask_Failed {
            get {
                return ResourceManager.GetString("ScheduledTask_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Successfully uploaded firmware to device.
        /// </summary>
        internal static string ScheduledTask_FirmwarerUploadSuccess {
            get {
                return ResourceManager.GetString("ScheduledTask_FirmwarerUploadSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In Bearbeitung.
        /// </summary>
        internal static string ScheduledTask_InProgress {
            get {
                return ResourceManager.GetString("ScheduledTask_InProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In Bearbeitung. LifecycleEvent wird zwischengespeichert..
        /// </summary>
        internal static string ScheduledTask_InProgressStatusMessage {
            get {
                return ResourceManager.GetString("ScheduledTask_InProgressStatusMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TT.M.JJJJ.
        /// </summary>
        internal static string ScheduledTask_InvalidDate {
            get {
                return ResourceManager.GetString("ScheduledTask_InvalidDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pleaser select a valid firmware file..
        /// </summary>
        internal static string ScheduledTask_InvalidFirmware {
            get {
                return ResourceManager.GetString("ScheduledTask_InvalidFirmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ungültige Zeit.
        /// </summary>
        internal static string ScheduledTask_InvalidTime {
            get {
                return ResourceManager.GetString("ScheduledTask_InvalidTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jetzt.
        /// </summary>
        internal static string ScheduledTask_Now {
            get {
                return ResourceManager.GetString("ScheduledTask_Now", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove when done.
        /// </summary>
        internal static string ScheduledTask_RemoveTaskWhenDone {
            get {
                return ResourceManager.GetString("ScheduledTask_RemoveTaskWhenDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Geplant am.
        /// </summary>
        internal static string ScheduledTask_ScheduledDate {
            get {
                return ResourceManager.GetString("ScheduledTask_ScheduledDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ihre Aufgabe Zeitplans war erfolgreich..
        /// </summary>
        internal static string ScheduledTask_ScheduledSucessful {
            get {
                return ResourceManager.GetString("ScheduledTask_ScheduledSucessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diese Aufgabe kann nicht durchgeführt werden, da der Windows-Dienst „Verkäufer geplante Aufgabe“ ist nicht läuft. Bitte kontaktieren Sie Ihren Administrator, um die Aufgabe zu aktivieren..
        /// </summary>
        internal static string ScheduledTask_SchedulingServiceNotRunning {
            get {
                return ResourceManager.GetString("ScheduledTask_SchedulingServiceNotRunning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diese Aufgabe kann nicht durchgeführt werden, da der Windows-Dienst &apos;Verkäufer planmäßige Aufgabe&apos; ist nicht in Betrieb. Bitte wenden Sie sich an Ihren Administrator, um die Aufgabe aktivieren..
        /// </summary>
        internal static string ScheduledTask_SchedulingServiceNotRunning_DatabaseRestore {
            get {
                return ResourceManager.GetString("ScheduledTask_SchedulingServiceNotRunning_DatabaseRestore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wählen Sie das Verzeichnis.
        /// </summary>
        internal static string ScheduledTask_SelectDirectory {
            get {
                return ResourceManager.GetString("ScheduledTask_SelectDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HH.MM.SS.
        /// </summary>
        internal static string ScheduledTask_TimeFormat {
            get {
                return ResourceManager.GetString("ScheduledTask_TimeFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Geplante Aufgabe.
        /// </summary>
        internal static string ScheduledTask_Title {
            get {
                return ResourceManager.GetString("ScheduledTask_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nicht unterstützte Aufgabe.
        /// </summary>
        internal static string ScheduledTask_UnhandledTaskType {
            get {
                return ResourceManager.GetString("ScheduledTask_UnhandledTaskType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zieldateipfad.
        /// </summary>
        internal static string ScheduledTask_VideoDestination {
            get {
                return ResourceManager.GetString("ScheduledTask_VideoDestination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video exportieren.
        /// </summary>
        internal static string ScheduledTask_VideoExport {
            get {
                return ResourceManager.GetString("ScheduledTask_VideoExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keine Video- oder Vollbild-Download-Clips gefunden. (GEHEN.EXE_P_0, File Not Found)..
        /// </summary>
        internal static string ScheduledTask_VideoExportClipsNotFoundMessage {
            get {
                return ResourceManager.GetString("ScheduledTask_VideoExportClipsNotFoundMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An exception occured attempting to start a video download..
        /// </summary>
        internal static string ScheduledTask_VideoExportExceptionMessage {
            get {
                return ResourceManager.GetString("ScheduledTask_VideoExportExceptionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to |{0}| von {1} Clips nicht vollständig heruntergeladen. GEHEN.EXE_P_0. Aufgabe ist fehlgeschlagen.
        /// </summary>
        internal static string ScheduledTask_VideoExportIncompleteDownloadMessage {
            get {
                return ResourceManager.GetString("ScheduledTask_VideoExportIncompleteDownloadMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Backup the database on the server..
        /// </summary>
        internal static string ScheduledTasks_BackupDatabaseDescription {
            get {
                return ResourceManager.GetString("ScheduledTasks_BackupDatabaseDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bulk-Konfiguration laden.
        /// </summary>
        internal static string ScheduledTasks_BulkConfig {
            get {
                return ResourceManager.GetString("ScheduledTasks_BulkConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre-planen eine Bulk-Konfiguration ausgeführt werden, wenn es fällig wird..
        /// </summary>
        internal static string ScheduledTasks_BulkConfigDescription {
            get {
                return ResourceManager.GetString("ScheduledTasks_BulkConfigDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Massen Tasks.
        /// </summary>
        internal static string ScheduledTasks_BulkTasks {
            get {
                return ResourceManager.GetString("ScheduledTasks_BulkTasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Datenbank-Aufgaben.
        /// </summary>
        internal static string ScheduledTasks_DatabaseTasks {
            get {
                return ResourceManager.GetString("ScheduledTasks_DatabaseTasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware-Images hoch bei ausgewählten Geräte.
        /// </summary>
        internal static string ScheduledTasks_FirmwareUploadDescription {
            get {
                return ResourceManager.GetString("ScheduledTasks_FirmwareUploadDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stellen Sie eine Datenbank auf dem Server..
        /// </summary>
        internal static string ScheduledTasks_RestoreDatabaseDescription {
            get {
                return ResourceManager.GetString("ScheduledTasks_RestoreDatabaseDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Abgebrochen.
        /// </summary>
        internal static string ScheduledTasksStatus_Cancelled {
            get {
                return ResourceManager.GetString("ScheduledTasksStatus_Cancelled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task failed, this device does not support {0}..
        /// </summary>
        internal static string ScheduleTask_NoDeviceSupport {
            get {
                return ResourceManager.GetString("ScheduleTask_NoDeviceSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Abbruch angefordert.
        /// </summary>
        internal static string ScheduleTasksStatus_CancelRequested {
            get {
                return ResourceManager.GetString("ScheduleTasksStatus_CancelRequested", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehlgeschlagen.
        /// </summary>
        internal static string ScheduleTasksStatus_Failed {
            get {
                return ResourceManager.GetString("ScheduleTasksStatus_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ausstehend in der Warteschlange. Waiting..
        /// </summary>
        internal static string ScheduleTasksStatus_Pending {
            get {
                return ResourceManager.GetString("ScheduleTasksStatus_Pending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Erfolg.
        /// </summary>
        internal static string ScheduleTaskStatus_Success {
            get {
                return ResourceManager.GetString("ScheduleTaskStatus_Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Das Gerät ist nicht verbunden..
        /// </summary>
        internal static string SDKReturnHelper_DeviceNotConnected {
            get {
                return ResourceManager.GetString("SDKReturnHelper_DeviceNotConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ungültige Operation..
        /// </summary>
        internal static string SDKReturnHelper_InvalidOperation {
            get {
                return ResourceManager.GetString("SDKReturnHelper_InvalidOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Funktionsaufruf mit ungültige Parameter..
        /// </summary>
        internal static string SDKReturnHelper_InvalidParameters {
            get {
                return ResourceManager.GetString("SDKReturnHelper_InvalidParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Die Operation wird nicht unterstützt..
        /// </summary>
        internal static string SDKReturnHelper_OperationNotSupported {
            get {
                return ResourceManager.GetString("SDKReturnHelper_OperationNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unbekannter Code:.
        /// </summary>
        internal static string SDKReturnHelper_UnknownErrorCode {
            get {
                return ResourceManager.GetString("SDKReturnHelper_UnknownErrorCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server-Konfiguration hat geändert werden.Möchten Sie die lokalen Einstellungen oder Server Einstellungen?.
        /// </summary>
        internal static string SelectConfigForm_Msg {
            get {
                return ResourceManager.GetString("SelectConfigForm_Msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wählen Sie eine Konfiguration.
        /// </summary>
        internal static string SelectConfigForm_SelectConfiguration {
            get {
                return ResourceManager.GetString("SelectConfigForm_SelectConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verwenden Sie die lokale Konfiguration.
        /// </summary>
        internal static string SelectConfigForm_Use_Local_Config {
            get {
                return ResourceManager.GetString("SelectConfigForm_Use_Local_Config", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verwenden Sie die Server-Konfiguration.
        /// </summary>
        internal static string SelectConfigForm_Use_GARNOFEN_Config {
            get {
                return ResourceManager.GetString("SelectConfigForm_Use_GARNOFEN_Config", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All Diagnostics.
        /// </summary>
        internal static string SentenceBuilder_AllDiagnostics {
            get {
                return ResourceManager.GetString("SentenceBuilder_AllDiagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to And.
        /// </summary>
        internal static string SentenceBuilder_BetweenNoDot {
            get {
                return ResourceManager.GetString("SentenceBuilder_BetweenNoDot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Matching the text.
        /// </summary>
        internal static string SentenceBuilder_ByMatchingText {
            get {
                return ResourceManager.GetString("SentenceBuilder_ByMatchingText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Festplattenzustand.
        /// </summary>
        internal static string SentenceBuilder_DiskHealth {
            get {
                return ResourceManager.GetString("SentenceBuilder_DiskHealth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Festplattentemperatur (Celsius).
        /// </summary>
        internal static string SentenceBuilder_DiskTemperatureCelsius {
            get {
                return ResourceManager.GetString("SentenceBuilder_DiskTemperatureCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Festplattentemperatur (Fahrenheit).
        /// </summary>
        internal static string SentenceBuilder_DiskTemperatureFahrenheit {
            get {
                return ResourceManager.GetString("SentenceBuilder_DiskTemperatureFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bearbeiten Server.
        /// </summary>
        internal static string SentenceBuilder_EditServer {
            get {
                return ResourceManager.GetString("SentenceBuilder_EditServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lüfterstatus.
        /// </summary>
        internal static string SentenceBuilder_FanFailed {
            get {
                return ResourceManager.GetString("SentenceBuilder_FanFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Greater Than.
        /// </summary>
        internal static string SentenceBuilder_GreaterThan {
            get {
                return ResourceManager.GetString("SentenceBuilder_GreaterThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Which are matching.
        /// </summary>
        internal static string SentenceBuilder_Matching {
            get {
                return ResourceManager.GetString("SentenceBuilder_Matching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On.
        /// </summary>
        internal static string SentenceBuilder_OnDot {
            get {
                return ResourceManager.GetString("SentenceBuilder_OnDot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search Devices.
        /// </summary>
        internal static string SentenceBuilder_SearchDevices {
            get {
                return ResourceManager.GetString("SentenceBuilder_SearchDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View All Devices.
        /// </summary>
        internal static string SentenceBuilder_ViewAllDevices {
            get {
                return ResourceManager.GetString("SentenceBuilder_ViewAllDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to What.
        /// </summary>
        internal static string SentenceBuilder_What {
            get {
                return ResourceManager.GetString("SentenceBuilder_What", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When.
        /// </summary>
        internal static string SentenceBuilder_When {
            get {
                return ResourceManager.GetString("SentenceBuilder_When", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On &quot;{0}&quot; from &quot;{1}&quot; to &quot;{2}&quot;.
        /// </summary>
        internal static string SentenceBuilder_WhenFormatted2 {
            get {
                return ResourceManager.GetString("SentenceBuilder_WhenFormatted2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to With.
        /// </summary>
        internal static string SentenceBuilder_With {
            get {
                return ResourceManager.GetString("SentenceBuilder_With", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Geben Sie die Schritte voraussetzonfeder ainander nach Zeit sind.
        /// </summary>
        internal static string SequenceTab_Instructions {
            get {
                return ResourceManager.GetString("SequenceTab_Instructions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reihenfolge.
        /// </summary>
        internal static string SequenceTab_Sequence {
            get {
                return ResourceManager.GetString("SequenceTab_Sequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Der Server oder das Timeline-Client-Backup kann nicht authentifiziert werden..
        /// </summary>
        internal static string Server_UnableToAuthenticate {
            get {
                return ResourceManager.GetString("Server_UnableToAuthenticate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid node id in node item; node id &apos;{0}&apos;, node label &apos;{1}&apos;..
        /// </summary>
        internal static string ServerBaseManager_ArgumentExceptionInvalidNodeId {
            get {
                return ResourceManager.GetString("ServerBaseManager_ArgumentExceptionInvalidNodeId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Authentication Complexity.
        /// </summary>
        internal static string ServerConfigItem_AuthenticationComplexity {
            get {
                return ResourceManager.GetString("ServerConfigItem_AuthenticationComplexity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Client Download URL.
        /// </summary>
        internal static string ServerConfigItem_ClientDownloadURL {
            get {
                return ResourceManager.GetString("ServerConfigItem_ClientDownloadURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Benutzerdefinierte Hilfe.
        /// </summary>
        internal static string ServerConfigItem_CustomHelp {
            get {
                return ResourceManager.GetString("ServerConfigItem_CustomHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Benutzerdefinierten Hilfelink.
        /// </summary>
        internal static string ServerConfigItem_CustomHelpLink {
            get {
                return ResourceManager.GetString("ServerConfigItem_CustomHelpLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Benutzerdefinierten Hilfetitel.
        /// </summary>
        internal static string ServerConfigItem_CustomHelpTitle {
            get {
                return ResourceManager.GetString("ServerConfigItem_CustomHelpTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler beim Senden der Test Nachricht.
        /// </summary>
        internal static string ServerConfigItem_ErrorSendingTestMessage {
            get {
                return ResourceManager.GetString("ServerConfigItem_ErrorSendingTestMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sofortige Wiedergabe.
        /// </summary>
        internal static string ServerConfigItem_InstantReplay {
            get {
                return ResourceManager.GetString("ServerConfigItem_InstantReplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Immediate Replay (Minuten).
        /// </summary>
        internal static string ServerConfigItem_InstantReplayMinute {
            get {
                return ResourceManager.GetString("ServerConfigItem_InstantReplayMinute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Immediate Replay (Sekunde).
        /// </summary>
        internal static string ServerConfigItem_InstantReplaySecond {
            get {
                return ResourceManager.GetString("ServerConfigItem_InstantReplaySecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sekunden lang ist wegen Vorkehrungen Pufferung die Aufzeichnung action.
        /// </summary>
        internal static string ServerConfigItem_InvalidInstantReplayInterval {
            get {
                return ResourceManager.GetString("ServerConfigItem_InvalidInstantReplayInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gültige URL eingeben (z.B. http://myserver/default.aspx).
        /// </summary>
        internal static string ServerConfigItem_InvalidServerURL {
            get {
                return ResourceManager.GetString("ServerConfigItem_InvalidServerURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte geben Sie einen gültigen SMTP-Server..
        /// </summary>
        internal static string ServerConfigItem_InvalidSMTPServer {
            get {
                return ResourceManager.GetString("ServerConfigItem_InvalidSMTPServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sprache.
        /// </summary>
        internal static string ServerConfigItem_Language {
            get {
                return ResourceManager.GetString("ServerConfigItem_Language", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anzeigen.
        /// </summary>
        internal static string ServerConfigItem_Launch {
            get {
                return ResourceManager.GetString("ServerConfigItem_Launch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Benutzerdefinierten Hilfelink erforderlich.
        /// </summary>
        internal static string ServerConfigItem_MissingCustomHelpLink {
            get {
                return ResourceManager.GetString("ServerConfigItem_MissingCustomHelpLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Benutzerdefinierter Hilfetitel erforderlich.
        /// </summary>
        internal static string ServerConfigItem_MissingCustomHelpTitle {
            get {
                return ResourceManager.GetString("ServerConfigItem_MissingCustomHelpTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Optionale.
        /// </summary>
        internal static string ServerConfigItem_Optional {
            get {
                return ResourceManager.GetString("ServerConfigItem_Optional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Berechtigungsmodell.
        /// </summary>
        internal static string ServerConfigItem_PermissionModel {
            get {
                return ResourceManager.GetString("ServerConfigItem_PermissionModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please fill all the required fields..
        /// </summary>
        internal static string ServerConfigItem_PleaseFillAllRequiredFields {
            get {
                return ResourceManager.GetString("ServerConfigItem_PleaseFillAllRequiredFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port.
        /// </summary>
        internal static string ServerConfigItem_Port {
            get {
                return ResourceManager.GetString("ServerConfigItem_Port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Erfolgreich gespeichert..
        /// </summary>
        internal static string ServerConfigItem_SaveSuccessfully {
            get {
                return ResourceManager.GetString("ServerConfigItem_SaveSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Erfolgreich gespeichert. Die Server-Konfiguration wird durch den Server-Client &apos;s Abmelden aktualisiert..
        /// </summary>
        internal static string ServerConfigItem_SaveSucessfulyRequireLogout {
            get {
                return ResourceManager.GetString("ServerConfigItem_SaveSucessfulyRequireLogout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server sendete die Testnachricht.
        /// </summary>
        internal static string ServerConfigItem_ServerSentTestMessage {
            get {
                return ResourceManager.GetString("ServerConfigItem_ServerSentTestMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Smtp-Server.
        /// </summary>
        internal static string ServerConfigItem_SMTPServer {
            get {
                return ResourceManager.GetString("ServerConfigItem_SMTPServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP Setup.
        /// </summary>
        internal static string ServerConfigItem_SMTPSetup {
            get {
                return ResourceManager.GetString("ServerConfigItem_SMTPSetup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SSL.
        /// </summary>
        internal static string ServerConfigItem_SSL {
            get {
                return ResourceManager.GetString("ServerConfigItem_SSL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server-URL kann nicht gestartet werden.Bitte versuchen Sie die Einstellung Backup von (Extras - &gt; Optionen) ändern und versuchen Sie erneut..
        /// </summary>
        internal static string ServerConfigItem_UnableToLaunch {
            get {
                return ResourceManager.GetString("ServerConfigItem_UnableToLaunch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Der Server ist nicht verfügbar. Bitte Stellen Sie sicher, dass der Server Timeline-Client läuft.
        /// </summary>
        internal static string ServerUnavailable {
            get {
                return ResourceManager.GetString("ServerUnavailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RalroLinDiagnosticPollingService Service failed..
        /// </summary>
        internal static string ServiceFailed_RalroLinDiagnosticPollingService {
            get {
                return ResourceManager.GetString("ServiceFailed_RalroLinDiagnosticPollingService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RalroLinLocalSchedulingService Service failed..
        /// </summary>
        internal static string ServiceFailed_RalroLinLocalSchedulingService {
            get {
                return ResourceManager.GetString("ServiceFailed_RalroLinLocalSchedulingService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RalroLinNotificationProcessorService Service failed..
        /// </summary>
        internal static string ServiceFailed_RalroLinNotificationProcessorService {
            get {
                return ResourceManager.GetString("ServiceFailed_RalroLinNotificationProcessorService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RalroLinNotificationWriterService Service failed..
        /// </summary>
        internal static string ServiceFailed_RalroLinNotificationWriterService {
            get {
                return ResourceManager.GetString("ServiceFailed_RalroLinNotificationWriterService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} durch {1} heartbeats überwacht.
        /// </summary>
        internal static string ServiceMonitor_HeartBeatStatusMessage {
            get {
                return ResourceManager.GetString("ServiceMonitor_HeartBeatStatusMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Das Startup-Skript konnte nicht überprüfen, das Handelssystem ist vollständig Online. Die folgende(n) Service(s) wird nicht ausgeführt: .
        /// </summary>
        internal static string ServiceMonitor_StoppedServices {
            get {
                return ResourceManager.GetString("ServiceMonitor_StoppedServices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open the socket to {0}:{1}..
        /// </summary>
        internal static string SmartListenerAgent_UnableToOpenTheSocket {
            get {
                return ResourceManager.GetString("SmartListenerAgent_UnableToOpenTheSocket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Es konnte nicht ermittelt werden {0} den Status der Speicherübersicht..
        /// </summary>
        internal static string StorageSummary_UnableToGet {
            get {
                return ResourceManager.GetString("StorageSummary_UnableToGet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Geben Sie die tatsächliche IP-Adresse (und nicht localhost).
        /// </summary>
        internal static string SymDeviceWrapper_MustBeActualIpaddress {
            get {
                return ResourceManager.GetString("SymDeviceWrapper_MustBeActualIpaddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fehler bei der Aufnahme geplant {0}.
        /// </summary>
        internal static string SymVideoStreamWrapper_ErrorWhileSchedulingRecording {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_ErrorWhileSchedulingRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream muss eine Symantec Verbindung sein..
        /// </summary>
        internal static string SymVideoStreamWrapper_MustBeSymDisplay {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_MustBeSymDisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wiedergabe.
        /// </summary>
        internal static string SymVideoStreamWrapper_PlaybackNotAvailable {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_PlaybackNotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suchen nicht von Symantec Streaming unterstützt..
        /// </summary>
        internal static string SymVideoStreamWrapper_SeekNotSupported {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_SeekNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Versuchte man einen Rahmen weiter..
        /// </summary>
        internal static string SymVideoStreamWrapper_TriedToFrameAdvance {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_TriedToFrameAdvance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Up Activity konnte nicht angezeigt werden.
        /// </summary>
        internal static string SymVideoStreamWrapper_UnableToShowMotionGrid {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_UnableToShowMotionGrid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Übernahme von Play-while-Viewing wird nicht unterstützt..
        /// </summary>
        internal static string SymVideoWrapper_ForwardWhileViewing {
            get {
                return ResourceManager.GetString("SymVideoWrapper_ForwardWhileViewing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unbekanntes StreamMode Aufzählung..
        /// </summary>
        internal static string SymVideoWrapper_UnknownStreamModeEnumeration {
            get {
                return ResourceManager.GetString("SymVideoWrapper_UnknownStreamModeEnumeration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to abgebrochen.
        /// </summary>
        internal static string Task_Cancelled {
            get {
                return ResourceManager.GetString("Task_Cancelled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verbindung zum Gerät geschlossen.
        /// </summary>
        internal static string Task_Closed {
            get {
                return ResourceManager.GetString("Task_Closed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verbunden mit Gerät.
        /// </summary>
        internal static string Task_ConnectedToDevice {
            get {
                return ResourceManager.GetString("Task_ConnectedToDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Herstellen einer Verbindung zum Gerät.
        /// </summary>
        internal static string Task_ConnectingToDevice {
            get {
                return ResourceManager.GetString("Task_ConnectingToDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Das Gerät die Verbindung getrennt hat bzw. .
        /// </summary>
        internal static string Task_DeviceWasDisconnected {
            get {
                return ResourceManager.GetString("Task_DeviceWasDisconnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aufgabe fehlgeschlagen. Stellen Sie sicher, das Gerät unterstützt den Export von Video-Funktionen..
        /// </summary>
        internal static string Task_ExportVideoFailed {
            get {
                return ResourceManager.GetString("Task_ExportVideoFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximale Anzahl von Verbindungen erreicht - bitte andere Downloads schließen. .
        /// </summary>
        internal static string Task_ExportVideoMaxConnectionsReached {
            get {
                return ResourceManager.GetString("Task_ExportVideoMaxConnectionsReached", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware-Upload fehlgeschlagen..
        /// </summary>
        internal static string Task_FirmwareUploadFailed {
            get {
                return ResourceManager.GetString("Task_FirmwareUploadFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zeitüberschreitung beim Decodieren.
        /// </summary>
        internal static string Task_TimedOut {
            get {
                return ResourceManager.GetString("Task_TimedOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to abgeschlossen an.
        /// </summary>
        internal static string TaskPanel_CompletedOn {
            get {
                return ResourceManager.GetString("TaskPanel_CompletedOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WARNUNG: Sie das Entfernen Aufgaben mit Status abgeschlossen, fehlgeschlagen oder Abgebrochen. Möchten Sie fortfahren?.
        /// </summary>
        internal static string TaskPanel_ConfirmRemoveAll {
            get {
                return ResourceManager.GetString("TaskPanel_ConfirmRemoveAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tasks Warteschlange enthält keine Aufgaben entfernbar.
        /// </summary>
        internal static string TaskPanel_NoRemovableTasks {
            get {
                return ResourceManager.GetString("TaskPanel_NoRemovableTasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vorgang auf Maschine ausgeführt.
        /// </summary>
        internal static string TaskPanel_RanOnMachine {
            get {
                return ResourceManager.GetString("TaskPanel_RanOnMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alle entfernen.
        /// </summary>
        internal static string TaskPanel_RemoveAllToolTip {
            get {
                return ResourceManager.GetString("TaskPanel_RemoveAllToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ausführung auf Maschine.
        /// </summary>
        internal static string TaskPanel_RunningOnMachine {
            get {
                return ResourceManager.GetString("TaskPanel_RunningOnMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gesamtdauer.
        /// </summary>
        internal static string TaskPanel_TotalDuration {
            get {
                return ResourceManager.GetString("TaskPanel_TotalDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte warten, bis die ausgewählten Aufgaben erledigt.
        /// </summary>
        internal static string TaskPanel_WaitForTaskToComplete {
            get {
                return ResourceManager.GetString("TaskPanel_WaitForTaskToComplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have received this email because your system administrator has configured the system to use this email address for transmission of system generated email messages. If you are not a part of the system administration team, please ignore this email..
        /// </summary>
        internal static string TestEmail_Body {
            get {
                return ResourceManager.GetString("TestEmail_Body", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test message from Client..
        /// </summary>
        internal static string TestEmail_Subject {
            get {
                return ResourceManager.GetString("TestEmail_Subject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ereignis Alarm.
        /// </summary>
        internal static string TextSearchTab_AlarmEvent {
            get {
                return ResourceManager.GetString("TextSearchTab_AlarmEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sie müssen den Suchtext eingeben.
        /// </summary>
        internal static string TextSearchTab_MissingSearchText {
            get {
                return ResourceManager.GetString("TextSearchTab_MissingSearchText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keine Ergebnisse gefunden.
        /// </summary>
        internal static string TextSearchTab_NoResults {
            get {
                return ResourceManager.GetString("TextSearchTab_NoResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Searching POS.....
        /// </summary>
        internal static string TextSearchTab_OverlayText {
            get {
                return ResourceManager.GetString("TextSearchTab_OverlayText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bitte warten....
        /// </summary>
        internal static string TextSearchTab_PleaseWait {
            get {
                return ResourceManager.GetString("TextSearchTab_PleaseWait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POS Textsuche.
        /// </summary>
        internal static string TextSearchTab_POSTextSearch {
            get {
                return ResourceManager.GetString("TextSearchTab_POSTextSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sind Sie sicher, dass Sie alle Video-Streams schließen?.
        /// </summary>
        internal static string TextSearchTab_PromptCloseAllVideo {
            get {
                return ResourceManager.GetString("TextSearchTab_PromptCloseAllVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Durchsuchen.
        /// </summary>
        internal static string TextSearchTab_SearchBy {
            get {
                return ResourceManager.GetString("TextSearchTab_SearchBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zeit.
        /// </summary>
        internal static string TextSearchTab_SearchByTime {
            get {
                return ResourceManager.GetString("TextSearchTab_SearchByTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Der Server nicht suchen konnte. Bitte versuchen Sie erneut..
        /// </summary>
        internal static string TextSearchTab_SearchFail {
            get {
                return ResourceManager.GetString("TextSearchTab_SearchFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        internal static string TextSearchTab_Text {
            get {
                return ResourceManager.GetString("TextSearchTab_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TextSearch Überschreitung Timeouts.
        /// </summary>
        internal static string TextSearchTab_TimedOut {
            get {
                return ResourceManager.GetString("TextSearchTab_TimedOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Es ist nicht möglich den Server zu durchsuchen..
        /// </summary>
        internal static string TextSearchTab_UnableToSearch {
            get {
                return ResourceManager.GetString("TextSearchTab_UnableToSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wann.
        /// </summary>
        internal static string TextSearchTab_When_SearchByTime {
            get {
                return ResourceManager.GetString("TextSearchTab_When_SearchByTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GEHEN.
        /// </summary>
        internal static string TimelineDialog_GoTo {
            get {
                return ResourceManager.GetString("TimelineDialog_GoTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Center Timeline.
        /// </summary>
        internal static string TimelineGlobal_CenterTimeline {
            get {
                return ResourceManager.GetString("TimelineGlobal_CenterTimeline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Go to Time.
        /// </summary>
        internal static string TimelineGlobal_GoToTime {
            get {
                return ResourceManager.GetString("TimelineGlobal_GoToTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alle auswählen.
        /// </summary>
        internal static string TimelineGlobal_SelectAll {
            get {
                return ResourceManager.GetString("TimelineGlobal_SelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Erweiterte.
        /// </summary>
        internal static string TimelinePanel_Advanced {
            get {
                return ResourceManager.GetString("TimelinePanel_Advanced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bei der Schnappschuss konnte nicht abgerufen werden {0}.
        /// </summary>
        internal static string TimelinePanel_ErrorGettingSnapshot {
            get {
                return ResourceManager.GetString("TimelinePanel_ErrorGettingSnapshot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Live.
        /// </summary>
        internal static string TimelinePanel_Live {
            get {
                return ResourceManager.GetString("TimelinePanel_Live", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wiedergabe.
        /// </summary>
        internal static string TimelinePanel_Playback {
            get {
                return ResourceManager.GetString("TimelinePanel_Playback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Einfach.
        /// </summary>
        internal static string TimelinePanel_Simple {
            get {
                return ResourceManager.GetString("TimelinePanel_Simple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zeitleiste.
        /// </summary>
        internal static string TimelinePanel_Timeline {
            get {
                return ResourceManager.GetString("TimelinePanel_Timeline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video.
        /// </summary>
        internal static string TimelinePanel_Video {
            get {
                return ResourceManager.GetString("TimelinePanel_Video", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktuell.
        /// </summary>
        internal static string TimelineStrip_Current0 {
            get {
                return ResourceManager.GetString("TimelineStrip_Current0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktuell.
        /// </summary>
        internal static string TimelineStrip_Current0Start1End2 {
            get {
                return ResourceManager.GetString("TimelineStrip_Current0Start1End2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timeline Client.
        /// </summary>
        internal static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ungültige Name für das Gerät.
        /// </summary>
        internal static string TreeGrid_InvalidDeviceName {
            get {
                return ResourceManager.GetString("TreeGrid_InvalidDeviceName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Folder Name. Maximum 128 characters.
        /// </summary>
        internal static string TreeGrid_InvalidFolderName {
            get {
                return ResourceManager.GetString("TreeGrid_InvalidFolderName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keine Ergebnisse gefunden, die Ihre Suche entspricht..
        /// </summary>
        internal static string TreeGrid_NoSearchResults {
            get {
                return ResourceManager.GetString("TreeGrid_NoSearchResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ein unerwarteter Fehler aufgetreten..
        /// </summary>
        internal static string UI_Program_UnexpectedErrorOccured {
            get {
                return ResourceManager.GetString("UI_Program_UnexpectedErrorOccured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to erfolglos.
        /// </summary>
        internal static string UserAccountChallengeDialog_ChallengeIsUnsuccessful {
            get {
                return ResourceManager.GetString("UserAccountChallengeDialog_ChallengeIsUnsuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Es konnte nicht die Herausforderung der Benutzerkonto-Dialog zu laden..
        /// </summary>
        internal static string UserAccountChallengeDialog_UnableToLoadDialog {
            get {
                return ResourceManager.GetString("UserAccountChallengeDialog_UnableToLoadDialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Benutzerkonto Anmeldedialog.
        /// </summary>
        internal static string UserAccountChallengeDialog_UserAccountChallengeDialog {
            get {
                return ResourceManager.GetString("UserAccountChallengeDialog_UserAccountChallengeDialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bestätigen Sie das Passwort.
        /// </summary>
        internal static string UserAccountResetDialog_ConfirmPassword {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_ConfirmPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ihr Passwort zurücksetzen Sie dieses Mal das Passwort eingeben..
        /// </summary>
        internal static string UserAccountResetDialog_Header {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eingabefelder können nicht leer sein..
        /// </summary>
        internal static string UserAccountResetDialog_MissingConfirmPassword {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_MissingConfirmPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Die beiden Passwörter stimmen nicht überein..
        /// </summary>
        internal static string UserAccountResetDialog_PasswordNotMatching {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_PasswordNotMatching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Das Passwort wird auf die letzten 5 verwendet eingestellt und kann nicht eingereichten werden..
        /// </summary>
        internal static string UserAccountResetDialog_PasswordRecycleException {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_PasswordRecycleException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Es konnte nicht die Benutzerkonto-Reset-Dialog zu laden..
        /// </summary>
        internal static string UserAccountResetDialog_UnableToLoadDialog {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_UnableToLoadDialog", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
