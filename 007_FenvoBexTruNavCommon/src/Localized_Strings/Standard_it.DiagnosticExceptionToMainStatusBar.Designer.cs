namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_it {
        
        /// <summary>
        ///   Looks up a localized string similar to I dati ricevuti hanno una classificazione fuori dall&apos;intervallo previsto.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_DataServiceCodeNotFound {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_DataServiceCodeNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L&apos;identificatore del dispositivo &quot;NULL&quot;.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_DeviceIdIsNull {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_DeviceIdIsNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to È stato rilevato un errore di analisi del disco.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ErrorDiskAnalysis {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ErrorDiskAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to È stato rilevato un errore in Parsing Sentence Builder.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ErrorParsingSentenceBuilder {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ErrorParsingSentenceBuilder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L&apos;indice è fuori dai limiti.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_IndexOutOfBounds {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_IndexOutOfBounds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Utente non inizializzato.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InitUser {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InitUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stringa di autorizzazione non valida.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InvalidAccessToken {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidAccessToken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uno o più argomenti sono non validi..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InvalidArguments {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidArguments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Privilegio utente insufficiente per completare l&apos;operazione.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InvalidPermission {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La memoria cache del pixel del livello corrente non contiene i pixel prelevati.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InvalidPixelCache {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidPixelCache", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Una registrazione locale non ha un tempo di fine impostato.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_LocalRecordingError_NoEndTime {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_LocalRecordingError_NoEndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conflitto di stato del modello, prego controllare.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ModelStateConflict {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ModelStateConflict", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Il nome del nodo non corrisponde.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NodeNameMismatch {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NodeNameMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non è stato possibile trovare il nodo {0}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NodeNotFound {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NodeNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Il tipo di nodo non corrisponde.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NodeTypeMismatch {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NodeTypeMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Questa funzione non è supportata.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NoOverrideSupport {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NoOverrideSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La conversione di una stringa null non è consentita.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NullStringConversion {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NullStringConversion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Utente non autorizzato a modificare l&apos;accesso in &quot;EDIT&quot;.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ReadOnlyPermission {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ReadOnlyPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Il server proxy non ha stabilito la connessione.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ServerNotInitialized {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ServerNotInitialized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lo splitter Manager non è collegato.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_SplitterManagerNotAttached {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_SplitterManagerNotAttached", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mappatura della tabella non uniforme.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_TableMappingIsNotEven {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_TableMappingIsNotEven", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Errore imprevisto rilevato..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_Unexpected {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_Unexpected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Il server dei dati ha restituito un codice non controllato.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledDataServiceCode {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledDataServiceCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Un tipo di periferica non gestito
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledDeviceType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledDeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L&apos;evento non controllato.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledEventCode {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledEventCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Un tipo di nodo non controllato.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledNodeType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledNodeType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tipo di attività non controllato.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledTaskType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledTaskType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valore non controllato.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledValue {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tipo di Videoclip non controllato.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledVideoclipType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledVideoclipType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Il tipo di nodo non è riconosciuto.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnknownNodeType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnknownNodeType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tipo di capacità non supportato.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnsupportedCapabilityType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnsupportedCapabilityType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Un tipo di periferica non supportato.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnsupportedDeviceType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnsupportedDeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile trovare l&apos;ID dell&apos;utente.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UserIdNotFound {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UserIdNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gli ID utente non corrispondono.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UserIdNotMatch {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UserIdNotMatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile trovare il nome utente specificato.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UsernameNotFound {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UsernameNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nessun worker di servizio di base di finestre specificato.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_WindowServiceBaseWorkerNotDefined {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_WindowServiceBaseWorkerNotDefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostica: Attività Cancellata.
        /// </summary>
        internal static string DiagnosticListenerAgent_DIAGNOSTICTASKCANCELLED {
            get {
                return ResourceManager.GetString("DiagnosticListenerAgent_DIAGNOSTICTASKCANCELLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parametri di diagnostica non validi. Diagnostica: I parametri sono&quot; &quot;Host name non valido&quot; Per favore, controlla il nome host.
        /// </summary>
        internal static string DiagnosticListenerAgent_INVALIDPARAMETERS {
            get {
                return ResourceManager.GetString("DiagnosticListenerAgent_INVALIDPARAMETERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attività di diagnostica non valida.
        /// </summary>
        internal static string DiagnosticListenerAgent_INVALIDTASK {
            get {
                return ResourceManager.GetString("DiagnosticListenerAgent_INVALIDTASK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostica: Attività scaduta.
        /// </summary>
        internal static string DiagnosticListenerAgent_TIMEDOUT {
            get {
                return ResourceManager.GetString("DiagnosticListenerAgent_TIMEDOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Risultati diagnostici.
        /// </summary>
        internal static string DiagnosticResultsDialog_Title {
            get {
                return ResourceManager.GetString("DiagnosticResultsDialog_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File di Database (*.bak)|*.bak.
        /// </summary>
        internal static string Dialog_Filter_DatabaseFile {
            get {
                return ResourceManager.GetString("Dialog_Filter_DatabaseFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aggiornamento Firmware (*.fw)|*.fw.
        /// </summary>
        internal static string Dialog_Filter_Firmware {
            get {
                return ResourceManager.GetString("Dialog_Filter_Firmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Documenti di testo (*.txt)|*.txt.
        /// </summary>
        internal static string Dialog_Filter_TXT {
            get {
                return ResourceManager.GetString("Dialog_Filter_TXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non consentito se si ha in atto una registrazione locale.
        /// </summary>
        internal static string DisallowedIfLocalRecording {
            get {
                return ResourceManager.GetString("DisallowedIfLocalRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assente.
        /// </summary>
        internal static string DiskAnalysis_Absent {
            get {
                return ResourceManager.GetString("DiskAnalysis_Absent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non è stato possibile trovare alcuna telecamera.
        /// </summary>
        internal static string DiskAnalysis_CameraNotFound {
            get {
                return ResourceManager.GetString("DiskAnalysis_CameraNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evento.
        /// </summary>
        internal static string DiskAnalysis_Event {
            get {
                return ResourceManager.GetString("DiskAnalysis_Event", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Analisi del disco in esecuzione.
        /// </summary>
        internal static string DiskAnalysis_Executing {
            get {
                return ResourceManager.GetString("DiskAnalysis_Executing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adatta alla finestra.
        /// </summary>
        internal static string DiskAnalysis_FitToScreen {
            get {
                return ResourceManager.GetString("DiskAnalysis_FitToScreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ottieni Analisi Disco.
        /// </summary>
        internal static string DiskAnalysis_Get {
            get {
                return ResourceManager.GetString("DiskAnalysis_Get", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to È necessario mettere in pausa la telecamera.
        /// </summary>
        internal static string DiskAnalysis_MustPause {
            get {
                return ResourceManager.GetString("DiskAnalysis_MustPause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non ci sono risultati in questo dispositivo.
        /// </summary>
        internal static string DiskAnalysis_NoDataAvailable {
            get {
                return ResourceManager.GetString("DiskAnalysis_NoDataAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non è disponibile alcun video..
        /// </summary>
        internal static string DiskAnalysis_NoVideoAvailable {
            get {
                return ResourceManager.GetString("DiskAnalysis_NoVideoAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protetto.
        /// </summary>
        internal static string DiskAnalysis_Protected {
            get {
                return ResourceManager.GetString("DiskAnalysis_Protected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to registrato.
        /// </summary>
        internal static string DiskAnalysis_Recorded {
            get {
                return ResourceManager.GetString("DiskAnalysis_Recorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile ottenere.
        /// </summary>
        internal static string DiskAnalysis_UnableToGet {
            get {
                return ResourceManager.GetString("DiskAnalysis_UnableToGet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile accedere ai volumi del disco.
        /// </summary>
        internal static string DiskAnalysis_UnableToGetDiskVolumes {
            get {
                return ResourceManager.GetString("DiskAnalysis_UnableToGetDiskVolumes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume.
        /// </summary>
        internal static string DiskAnalysis_Volume {
            get {
                return ResourceManager.GetString("DiskAnalysis_Volume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Risultati.
        /// </summary>
        internal static string DiskAnalysisHelper_Results {
            get {
                return ResourceManager.GetString("DiskAnalysisHelper_Results", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non riuscito.
        /// </summary>
        internal static string DiskHealthEnum_Failed {
            get {
                return ResourceManager.GetString("DiskHealthEnum_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nessun disco rigido.
        /// </summary>
        internal static string DiskHealthEnum_NoHardDisk {
            get {
                return ResourceManager.GetString("DiskHealthEnum_NoHardDisk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Normale.
        /// </summary>
        internal static string DiskHealthEnum_Normal {
            get {
                return ResourceManager.GetString("DiskHealthEnum_Normal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insalubre.
        /// </summary>
        internal static string DiskHealthEnum_Unhealthy {
            get {
                return ResourceManager.GetString("DiskHealthEnum_Unhealthy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La telecamera deve essere in pausa.
        /// </summary>
        internal static string DVSE_CameraMustBePaused {
            get {
                return ResourceManager.GetString("DVSE_CameraMustBePaused", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Il metodo non è implementato.
        /// </summary>
        internal static string Exception_MethodNotImplemented {
            get {
                return ResourceManager.GetString("Exception_MethodNotImplemented", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conteggio telecamera.
        /// </summary>
        internal static string Export_CameraCount {
            get {
                return ResourceManager.GetString("Export_CameraCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nome telecamera.
        /// </summary>
        internal static string Export_CameraTitle {
            get {
                return ResourceManager.GetString("Export_CameraTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generazione file CSV.
        /// </summary>
        internal static string Export_CSV {
            get {
                return ResourceManager.GetString("Export_CSV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File CSV (*.csv)|*.csv.
        /// </summary>
        internal static string Export_CSVFilter {
            get {
                return ResourceManager.GetString("Export_CSVFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bulk Export completato.
        /// </summary>
        internal static string Export_CSVFinished {
            get {
                return ResourceManager.GetString("Export_CSVFinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trova file CSV.
        /// </summary>
        internal static string Export_CSVTitle {
            get {
                return ResourceManager.GetString("Export_CSVTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Percorso della cartella.
        /// </summary>
        internal static string Export_FolderPath {
            get {
                return ResourceManager.GetString("Export_FolderPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Errore durante l&apos;esportazione.
        /// </summary>
        internal static string Export_IOException {
            get {
                return ResourceManager.GetString("Export_IOException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evento.
        /// </summary>
        internal static string Export_ItemType {
            get {
                return ResourceManager.GetString("Export_ItemType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Errore durante la riproduzione di registrazione locale.
        /// </summary>
        internal static string Export_LocalRecording_IOException {
            get {
                return ResourceManager.GetString("Export_LocalRecording_IOException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Videoclip.
        /// </summary>
        internal static string Export_VideoClip {
            get {
                return ResourceManager.GetString("Export_VideoClip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nessun videoclip corrispondente trovato.
        /// </summary>
        internal static string ExportVideo_NoMatchingClipsFound {
            get {
                return ResourceManager.GetString("ExportVideo_NoMatchingClipsFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Il file di aggiornamento del server non è valido.
        /// </summary>
        internal static string Firmware_InvalidFirmwareException {
            get {
                return ResourceManager.GetString("Firmware_InvalidFirmwareException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trovare il file nuovo firmware fornito, facendo clic su &quot;Sfoglia&quot; per individuare il file e.g. file &quot;[Filename]&quot;.fw sul computer, o copiare e incollare la sua posizione sulla casella sottostante.
        /// </summary>
        internal static string FirmwareUploadDialog_Description {
            get {
                return ResourceManager.GetString("FirmwareUploadDialog_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caricamento del firmware.
        /// </summary>
        internal static string FirmwareUploadDialog_FirmwareUpload {
            get {
                return ResourceManager.GetString("FirmwareUploadDialog_FirmwareUpload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nascondi cartelle.
        /// </summary>
        internal static string FirmwareUploadDialog_HideFolders {
            get {
                return ResourceManager.GetString("FirmwareUploadDialog_HideFolders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to È necessario selezionare almeno un dispositivo.
        /// </summary>
        internal static string FirmwareUploadDialog_MissingDestinationDevice {
            get {
                return ResourceManager.GetString("FirmwareUploadDialog_MissingDestinationDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Determinare il percorso nel file fornito e inserirlo nell&apos;apposito campo, oppure fare clic su Sfoglia per individuare e selezionare il file nel computer.
        /// </summary>
        internal static string FirmwareUploadDialog_MissingFirmware {
            get {
                return ResourceManager.GetString("FirmwareUploadDialog_MissingFirmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Percorso dello Share di rete non supportato.
        /// </summary>
        internal static string FirmwareUploadDialog_NetworkShareNotSupported {
            get {
                return ResourceManager.GetString("FirmwareUploadDialog_NetworkShareNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inizio aggiornamento.
        /// </summary>
        internal static string FirmwareUploadDialog_UploadNow {
            get {
                return ResourceManager.GetString("FirmwareUploadDialog_UploadNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Posizione cartella.
        /// </summary>
        internal static string FolderPicker_FolderLocationLabel {
            get {
                return ResourceManager.GetString("FolderPicker_FolderLocationLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voler forzare manualmente la Transfer dalla videocamera di questa telecamera?.
        /// </summary>
        internal static string ForceTransferMessgeDialog_Message {
            get {
                return ResourceManager.GetString("ForceTransferMessgeDialog_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Livello di accesso non supportato.
        /// </summary>
        internal static string Foundation_AppLogUnhandledLevel {
            get {
                return ResourceManager.GetString("Foundation_AppLogUnhandledLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized product name.
        /// </summary>
        internal static string RalroLin {
            get {
                return ResourceManager.GetString("RalroLin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized product name with its version.
        /// </summary>
        internal static string ProductNameWithVersion {
            get {
                return ResourceManager.GetString("ProductNameWithVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configurazione Recupero In progresso.
        /// </summary>
        internal static string GetConfigurationTask_InProgress {
            get {
                return ResourceManager.GetString("GetConfigurationTask_InProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configurazione Recupero Parsing Data.
        /// </summary>
        internal static string GetConfigurationTask_ParseData {
            get {
                return ResourceManager.GetString("GetConfigurationTask_ParseData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eventi Manager - Errore durante la dimissione del gestore dei gruppi di eventi.
        /// </summary>
        internal static string GlobalEventManager_ErrorRasingEvent {
            get {
                return ResourceManager.GetString("GlobalEventManager_ErrorRasingEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evento Manager - eventi non vengono annullati [{0}] [{1}] [{2}].
        /// </summary>
        internal static string GlobalEventManager_EventsNotUnsubscribed {
            get {
                return ResourceManager.GetString("GlobalEventManager_EventsNotUnsubscribed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aggiungere &gt;.
        /// </summary>
        internal static string GroupMgmtTab_Add {
            get {
                return ResourceManager.GetString("GroupMgmtTab_Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aggiungi tutto &gt;&gt;.
        /// </summary>
        internal static string GroupMgmtTab_AddAll {
            get {
                return ResourceManager.GetString("GroupMgmtTab_AddAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L&apos;invio di un messaggio di posta elettronica per ripristinare l&apos;account verso l&apos;utente corrente. Continuare?.
        /// </summary>
        internal static string GroupMgmtTab_AskResetAccount {
            get {
                return ResourceManager.GetString("GroupMgmtTab_AskResetAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Il gruppo è stato modificato. Salvare?.
        /// </summary>
        internal static string GroupMgmtTab_AskSave {
            get {
                return ResourceManager.GetString("GroupMgmtTab_AskSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Questa operazione non può essere annullata. Eliminare il gruppo?.
        /// </summary>
        internal static string GroupMgmtTab_ConfirmDelete {
            get {
                return ResourceManager.GetString("GroupMgmtTab_ConfirmDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modifica campo.
        /// </summary>
        internal static string GroupMgmtTab_Editing {
            get {
                return ResourceManager.GetString("GroupMgmtTab_Editing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gestione di Gruppo.
        /// </summary>
        internal static string GroupMgmtTab_GroupManagement {
            get {
                return ResourceManager.GetString("GroupMgmtTab_GroupManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gruppo di membri.
        /// </summary>
        internal static string GroupMgmtTab_GroupMember {
            get {
                return ResourceManager.GetString("GroupMgmtTab_GroupMember", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nome del gruppo.
        /// </summary>
        internal static string GroupMgmtTab_GroupName {
            get {
                return ResourceManager.GetString("GroupMgmtTab_GroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nome del gruppo deve essere univoco.
        /// </summary>
        internal static string GroupMgmtTab_GroupNameIsNotUniqueException {
            get {
                return ResourceManager.GetString("GroupMgmtTab_GroupNameIsNotUniqueException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priorità.
        /// </summary>
        internal static string GroupMgmtTab_Priority {
            get {
                return ResourceManager.GetString("GroupMgmtTab_Priority", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priorità crescente.
        /// </summary>
        internal static string GroupMgmtTab_PriorityOverride {
            get {
                return ResourceManager.GetString("GroupMgmtTab_PriorityOverride", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rimuovi &lt;.
        /// </summary>
        internal static string GroupMgmtTab_Remove {
            get {
                return ResourceManager.GetString("GroupMgmtTab_Remove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rimuovi tutto &lt;&lt;.
        /// </summary>
        internal static string GroupMgmtTab_RemoveAll {
            get {
                return ResourceManager.GetString("GroupMgmtTab_RemoveAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Salvataggio completato.
        /// </summary>
        internal static string GroupMgmtTab_SaveSuccess {
            get {
                return ResourceManager.GetString("GroupMgmtTab_SaveSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile ripristinare l&apos;account.
        /// </summary>
        internal static string GroupMgmtTab_UnableToResetAccount {
            get {
                return ResourceManager.GetString("GroupMgmtTab_UnableToResetAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile inviare il messaggio di posta elettronica di ripristino.
        /// </summary>
        internal static string GroupMgmtTab_UnableToSendResetEmail {
            get {
                return ResourceManager.GetString("GroupMgmtTab_UnableToSendResetEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Posizione Video Camera.
        /// </summary>
        internal static string HalString_127b {
            get {
                return ResourceManager.GetString("HalString_127b", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telecamera in loop.
        /// </summary>
        internal static string HalString_128i {
            get {
                return ResourceManager.GetString("HalString_128i", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statica Riposiziona fotocamera.
        /// </summary>
        internal static string HalString_146r {
            get {
                return ResourceManager.GetString("HalString_146r", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 360 gradi Riposiziona Telecamera.
        /// </summary>
        internal static string HalString_147k {
            get {
                return ResourceManager.GetString("HalString_147k", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sempre uguale rapporto Pelco Esprit BB20-CRLRT.
        /// </summary>
        internal static string HalString_571 {
            get {
                return ResourceManager.GetString("HalString_571", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to i720pro D-Series.
        /// </summary>
        internal static string HalString_dsr {
            get {
                return ResourceManager.GetString("HalString_dsr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Videomanager.
        /// </summary>
        internal static string HalString_dvmre {
            get {
                return ResourceManager.GetString("HalString_dvmre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Titan DVMRe (BSNSP17).
        /// </summary>
        internal static string HalString_dvmre_cs_cd {
            get {
                return ResourceManager.GetString("HalString_dvmre_cs_cd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Videomanager - SE.
        /// </summary>
        internal static string HalString_dvse {
            get {
                return ResourceManager.GetString("HalString_dvse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Orchidea NVR.
        /// </summary>
        internal static string HalString_orchidnvr {
            get {
                return ResourceManager.GetString("HalString_orchidnvr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized name of the reverse TCP stream.
        /// </summary>
        internal static string HalString_reversetcp {
            get {
                return ResourceManager.GetString("HalString_reversetcp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inverso Iframe.
        /// </summary>
        internal static string HalString_reversetcpiframe {
            get {
                return ResourceManager.GetString("HalString_reversetcpiframe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Svg.
        /// </summary>
        internal static string HalString_storesafe {
            get {
                return ResourceManager.GetString("HalString_storesafe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symdec 1.
        /// </summary>
        internal static string HalString_symdec1 {
            get {
                return ResourceManager.GetString("HalString_symdec1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symdec 16.
        /// </summary>
        internal static string HalString_symdec16 {
            get {
                return ResourceManager.GetString("HalString_symdec16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symdec 4.
        /// </summary>
        internal static string HalString_symdec4 {
            get {
                return ResourceManager.GetString("HalString_symdec4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symsafe.
        /// </summary>
        internal static string HalString_symsafe {
            get {
                return ResourceManager.GetString("HalString_symsafe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Iframe.
        /// </summary>
        internal static string HalString_tcpiframe {
            get {
                return ResourceManager.GetString("HalString_tcpiframe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UDP.
        /// </summary>
        internal static string HalString_udp {
            get {
                return ResourceManager.GetString("HalString_udp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wavelet.
        /// </summary>
        internal static string HalString_wavelet {
            get {
                return ResourceManager.GetString("HalString_wavelet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adobe Acrobat Reader non è installato.
        /// </summary>
        internal static string HelpTabPage_AcrobatReaderNotInstalledException {
            get {
                return ResourceManager.GetString("HelpTabPage_AcrobatReaderNotInstalledException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supporto clienti.
        /// </summary>
        internal static string HelpTabPage_CustomerSupport {
            get {
                return ResourceManager.GetString("HelpTabPage_CustomerSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized customer support phone number.
        /// </summary>
        internal static string HelpTabPage_CustomerSupportPhone {
            get {
                return ResourceManager.GetString("HelpTabPage_CustomerSupportPhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Guida.
        /// </summary>
        internal static string HelpTabPage_Help {
            get {
                return ResourceManager.GetString("HelpTabPage_Help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internazionale.
        /// </summary>
        internal static string HelpTabPage_International {
            get {
                return ResourceManager.GetString("HelpTabPage_International", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized international support phone number.
        /// </summary>
        internal static string HelpTabPage_InternationalPhone {
            get {
                return ResourceManager.GetString("HelpTabPage_InternationalPhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Avvia sistema di assistenza.
        /// </summary>
        internal static string HelpTabPage_LaunchHelp {
            get {
                return ResourceManager.GetString("HelpTabPage_LaunchHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile trovare sistema di assistenza.
        /// </summary>
        internal static string HelpTabPage_LaunchHelpException {
            get {
                return ResourceManager.GetString("HelpTabPage_LaunchHelpException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Giorni.
        /// </summary>
        internal static string IntervalTypeEnum_Days {
            get {
                return ResourceManager.GetString("IntervalTypeEnum_Days", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ore.
        /// </summary>
        internal static string IntervalTypeEnum_Hours {
            get {
                return ResourceManager.GetString("IntervalTypeEnum_Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minuti.
        /// </summary>
        internal static string IntervalTypeEnum_Minutes {
            get {
                return ResourceManager.GetString("IntervalTypeEnum_Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secondi.
        /// </summary>
        internal static string IntervalTypeEnum_Seconds {
            get {
                return ResourceManager.GetString("IntervalTypeEnum_Seconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cinese Semplificato.
        /// </summary>
        internal static string LanguageEnum_Chinese_Simplified {
            get {
                return ResourceManager.GetString("LanguageEnum_Chinese_Simplified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cinese Tradizionale.
        /// </summary>
        internal static string LanguageEnum_Chinese_Traditional {
            get {
                return ResourceManager.GetString("LanguageEnum_Chinese_Traditional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Olandese.
        /// </summary>
        internal static string LanguageEnum_Dutch {
            get {
                return ResourceManager.GetString("LanguageEnum_Dutch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inglese.
        /// </summary>
        internal static string LanguageEnum_English {
            get {
                return ResourceManager.GetString("LanguageEnum_English", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Francese.
        /// </summary>
        internal static string LanguageEnum_French {
            get {
                return ResourceManager.GetString("LanguageEnum_French", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tedesco.
        /// </summary>
        internal static string LanguageEnum_German {
            get {
                return ResourceManager.GetString("LanguageEnum_German", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Italiano.
        /// </summary>
        internal static string LanguageEnum_Italian {
            get {
                return ResourceManager.GetString("LanguageEnum_Italian", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Polacco.
        /// </summary>
        internal static string LanguageEnum_Polish {
            get {
                return ResourceManager.GetString("LanguageEnum_Polish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Russo.
        /// </summary>
        internal static string LanguageEnum_Russian {
            get {
                return ResourceManager.GetString("LanguageEnum_Russian", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spagnolo.
        /// </summary>
        internal static string LanguageEnum_Spanish {
            get {
                return ResourceManager.GetString("LanguageEnum_Spanish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turco.
        /// </summary>
        internal static string LanguageEnum_Turkish {
            get {
                return ResourceManager.GetString("LanguageEnum_Turkish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Velocità di riproduzione precedente.
        /// </summary>
        internal static string LegacyPlaybackSpeedAdjuster {
            get {
                return ResourceManager.GetString("LegacyPlaybackSpeedAdjuster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impossibile aprire il file di registrazione.
        /// </summary>
        internal static string LocalRecordingError {
            get {
                return ResourceManager.GetString("LocalRecordingError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QUAL È IL NOME DEL PRIMO ANIMALE DOMESTICO AMATO?.
        /// </summary>
        internal static string Login_ChallengeQuestionID1 {
            get {
                return ResourceManager.GetString("Login_ChallengeQuestionID1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QUAL È IL NOME DEL PRIMO AMORE?.
        /// </summary>
        internal static string Login_ChallengeQuestionID2 {
            get {
                return ResourceManager.GetString("Login_ChallengeQuestionID2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QUAL È IL COGNOME DA NUBILE DELLA MADRE?.
        /// </summary>
        internal static string Login_ChallengeQuestionID3 {
            get {
                return ResourceManager.GetString("Login_ChallengeQuestionID3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QUAL È IL NOME DEL PRIMO DATORE DI LAVORO?.
        /// </summary>
        internal static string Login_ChallengeQuestionID4 {
            get {
                return ResourceManager.GetString("Login_ChallengeQuestionID4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QUAL È IL NOME DELL-ATTRICE PREFERITA?.
        /// </summary>
        internal static string Login_ChallengeQuestionID5 {
            get {
                return ResourceManager.GetString("Login_ChallengeQuestionID5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account bloccato - troppi tentativi di accesso non riusciti si sono verificati. Contattare l&apos;amministratore di sistema.
        /// </summary>
        internal static string LoginForm_AccountLocked {
            get {
                return ResourceManager.GetString("LoginForm_AccountLocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connessione... Attendere prego.
        /// </summary>
        internal static string LoginForm_ConnectingPleaseWait {
            get {
                return ResourceManager.GetString("LoginForm_ConnectingPleaseWait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dettagli della Connessione.
        /// </summary>
        internal static string LoginForm_ConnectionDetails {
            get {
                return ResourceManager.GetString("LoginForm_ConnectionDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hai dimenticato la password?.
        /// </summary>
        internal static string LoginForm_Forgot {
            get {
                return ResourceManager.GetString("LoginForm_Forgot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Versione client incompatibile - versione server {0}.
        /// </summary>
        internal static string LoginForm_IncompatibleClientVersion {
            get {
                return ResourceManager.GetString("LoginForm_IncompatibleClientVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accedi.
        /// </summary>
        internal static string LoginForm_Login {
            get {
                return ResourceManager.GetString("LoginForm_Login", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to We&apos;re spiacenti, ma la password non è corretta. Si prega di riprovare.
        /// </summary>
        internal static string LoginForm_LoginError {
            get {
                return ResourceManager.GetString("LoginForm_LoginError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ci dispiace, ma la password non è corretta. Si prega di riprovare. Tentativi rimanenti: {0}.
        /// </summary>
        internal static string LoginForm_LoginErrorXAttemptsRemaining {
            get {
                return ResourceManager.GetString("LoginForm_LoginErrorXAttemptsRemaining", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L&apos;utente non ha i diritti sufficienti: contattare l&apos;amministratore di sistema.
        /// </summary>
        internal static string LoginForm_NoPermission {
            get {
                return ResourceManager.GetString("LoginForm_NoPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La password selezionata non è sicura abbastanza. La password deve includere caratteri alpha, caratteri numerici e uno dei seguenti caratteri speciali: ~!@#$%^&amp;*()_|`-={}[].
        /// </summary>
        internal static string LoginManager_InsufficientPasswordComplexityLevelHigh {
            get {
                return ResourceManager.GetString("LoginManager_InsufficientPasswordComplexityLevelHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La password selezionata non è sicura abbastanza. La password deve contenere almeno 4 caratteri.
        /// </summary>
        internal static string LoginManager_InsufficientPasswordComplexityLevelLow {
            get {
                return ResourceManager.GetString("LoginManager_InsufficientPasswordComplexityLevelLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La password selezionata non è sicura abbastanza. La password deve includere sia caratteri alpha che numerici.
        /// </summary>
        internal static string LoginManager_InsufficientPasswordComplexityLevelMedium {
            get {
                return ResourceManager.GetString("LoginManager_InsufficientPasswordComplexityLevelMedium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La username non supera la parte richiesta dei requisiti di complessità. La username deve includere caratteri alfa, numerici e uno dei seguenti caratteri speciali: ~!@#$%^&amp;*()_|`-={}[].
        /// </summary>
        internal static string LoginManager_InsufficientUsernameComplexityLevelHigh {
            get {
                return ResourceManager.GetString("LoginManager_InsufficientUsernameComplexityLevelHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La username non supera la parte richiesta dei requisiti di complessità. La username deve contenere almeno 4 caratteri.
        /// </summary>
        internal static string LoginManager_InsufficientusernameComplexityLevelLow {
            get {
                return ResourceManager.GetString("LoginManager_InsufficientusernameComplexityLevelLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CPU Cop.
        /// </summary>
        internal static string MachineSettings_CPUCop {
            get {
                return ResourceManager.GetString("MachineSettings_CPUCop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Massima Utilizzo della CPU.
        /// </summary>
        internal static string MachineSettings_MaxCPUUsage {
            get {
                return ResourceManager.GetString("MachineSettings_MaxCPUUsage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Il caricamento della configurazione.
        /// </summary>
        internal static string MainContainer_ConfigurationLoading {
            get {
                return ResourceManager.GetString("MainContainer_ConfigurationLoading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recupero configurazione, attendere....
        /// </summary>
        internal static string MainContainer_GettingConfiguration {
            get {
                return ResourceManager.GetString("MainContainer_GettingConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CPU: {0}.
        /// </summary>
        internal static string MainStatusBar_CPU {
            get {
                return ResourceManager.GetString("MainStatusBar_CPU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disconnetti Utente.
        /// </summary>
        internal static string MainStatusBar_Logout {
            get {
                return ResourceManager.GetString("MainStatusBar_Logout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Impostazioni Macchina.
        /// </summary>
        internal static string MainStatusBar_MachineSettings_Text {
            get {
                return ResourceManager.GetString("MainStatusBar_MachineSettings_Text", resourceCulture);
            }
        }
    }
}
