namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_da {
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Analyse.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuObjectCounting {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuObjectCounting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Overlay.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuObjectCountingOverylay {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuObjectCountingOverylay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Nulstil Alle Tællinger.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuObjectCountingReset {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuObjectCountingReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Statistik.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuObjectCountingStatistics {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuObjectCountingStatistics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Nej.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuPosDisable {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuPosDisable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Pos på Båndet.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuPosInband {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuPosInband", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til POS Tilstand.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuPosMode {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuPosMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Pos Uden for Båndet.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuPosOutofBand {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuPosOutofBand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Køstyring.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuQueueManagement {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuQueueManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Vis Bilmærkeregistreringer i Realtid.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuShowRealTimeLPR {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuShowRealTimeLPR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Synkroniser med Video.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuSyncWithVideo {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuSyncWithVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Termisk OSD.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuThermalOsd {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuThermalOsd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Opdater alarmudgangsstatus.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuUpdateAlarmOutputsStatus {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuUpdateAlarmOutputsStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Zoom til Tilpas.
        /// </summary>
        internal static string CoordinatorViewer_ContextMenuZoomToFit {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuZoomToFit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Max antal videoflis tilladt.
        /// </summary>
        internal static string CoordinatorViewer_ExceededEventMointorCount {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ExceededEventMointorCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Kameraet er allerede åbnet på dette kort..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCameraAlreadyOpenOnThisMapBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCameraAlreadyOpenOnThisMapBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Kamera er allerede åbnet.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCameraAlreadyOpenOnThisMapCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCameraAlreadyOpenOnThisMapCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Vil du virkelig fjerne dette kamera fra kortet?.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCameraOnMapRemoveConfirmBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCameraOnMapRemoveConfirmBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Fjern kameraet fra at tilføj kortet.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCameraOnMapRemoveConfirmCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCameraOnMapRemoveConfirmCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til You have open camera tiles, do want to close them?.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCloseAllTiles {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCloseAllTiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Closing the viewer will stop local recording in progress.
        ///Are you sure you want to exit?.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxClosingApplicationWhileLocalRecordingInprogressBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxClosingApplicationWhileLocalRecordingInprogressBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Closing Cameras Error.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxClosingCamerasErrorCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxClosingCamerasErrorCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Closing the video tile will stop local recording in progress.
        ///Are you sure you want to close the video tile?.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxClosingVideoTileWillStopLocalRecordingBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxClosingVideoTileWillStopLocalRecordingBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til 1 video optagelse er i gang!.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxClosingVideoTileWillStopLocalRecordingCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxClosingVideoTileWillStopLocalRecordingCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Kunne ikke åbne video kameraet..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCouldntOpenCameraBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCouldntOpenCameraBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til DPR Control Layout Viewer.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomLayoutDeleteAllConfirmBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomLayoutDeleteAllConfirmBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Dette vil resultere i sletningen af DPR Control Layout fra systemet.
        ///Er du sikker på du vil slette fra layout i viewer?.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomLayoutDeleteConfirmBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomLayoutDeleteConfirmBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til DPR Advarsel Europa.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomLayoutDeleteWarning {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomLayoutDeleteWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til DPR Advarsel Europa.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomLayoutEditWarning {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomLayoutEditWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til DPR Kontrol Brugerdefineret opsætning vist.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomLayoutOpened {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomLayoutOpened", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til DPR Kontrol Layout Advarsel.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomLayoutWarning {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomLayoutWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Du er ved at slette den aktive viser. Du kan ikke længere gendanne viser. Er du sikker på du vil slette den?.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomViewDeleteActiveViewerConfirmBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomViewDeleteActiveViewerConfirmBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Dette vil slette valg visning fra system. Er du sikker på du vil slette?.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomViewDeleteConfirmBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomViewDeleteConfirmBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Bekræf Sletning.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomViewDeleteConfirmCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomViewDeleteConfirmCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Det kamerasekvens, Kort-opgaven eller Website-opgaven føjes til afspilningssekvensen ignoreres..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomViewSequenceIgnoresMaporWebsite {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomViewSequenceIgnoresMaporWebsite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Den nye visningssekvens skal indeholde kamera(er)..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxCustomViewSequenceShouldContainCamera {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxCustomViewSequenceShouldContainCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Fejl.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxErrorCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxErrorCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Intrusion Detection Area already open.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxIntrusionDetectionAreaAlreadyOpenOnThisMapBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxIntrusionDetectionAreaAlreadyOpenOnThisMapBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til 1 video optagelse er i gang!.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxIntrusionDetectionAreaAlreadyOpenOnThisMapCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxIntrusionDetectionAreaAlreadyOpenOnThisMapCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til For at udfylde hotspoten, der klikkes på hotspot i kortet under fanen Tilpas layout og trække og slip et sted til rådighed for video fliserne eller under fanen Live eller Recorded trække og slipe en tilgængelig hotspot til en sted for video sliser. For at åbne webstedet "Hotspot", der klikkes på hotspots i kortet under fanen Tilpas opsætning og trække og slip et sted til rådighed for video sliser.
        ///.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxNoAvailableMapTilesErrorBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxNoAvailableMapTilesErrorBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til For at udfylde Hotspot, kan du klikke på et hotspot i kortet under fanen Tilpas layout og trække og slip det til en tilgængelig plads på video sliser.
        ///For at åbne Hotspot, kan du vælge hotspot under fanen Live eller Recorded trække og slip den tilgængelige hotspot til en tilgængelig plads på video sliser..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxNoAvailableVideoTilesErrorBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxNoAvailableVideoTilesErrorBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Begrænsning af video Sliser.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxNoAvailableVideoTilesErrorCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxNoAvailableVideoTilesErrorCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til For at åbne Website "Hotspot" kan du klikke på hotspots i kortet under fanen Tilpas layout og trække og slip det til en tilgængelig plads på video sliser. Derefter kan du dobbeltklikke  på Tilgang med den ønskede valgt opsætning..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxNoAvailableWebsiteTilesErrorBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxNoAvailableWebsiteTilesErrorBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Du har ikke nok tilladelse til at foretage denne operation..
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxNoPlaybackPermissionErrorBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxNoPlaybackPermissionErrorBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Tilladelse Fejl.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxNoPlaybackPermissionErrorCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxNoPlaybackPermissionErrorCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Lukning Viewer Fejl.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxShuttingViewerDownErrorCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxShuttingViewerDownErrorCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Advarsel.
        /// </summary>
        internal static string CoordinatorViewer_MessageBoxWarningCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxWarningCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Realtid ANPR.
        /// </summary>
        internal static string CoordinatorViewer_RealTimeANPRPosText {
            get {
                return ResourceManager.GetString("CoordinatorViewer_RealTimeANPRPosText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Hentning af video..
        /// </summary>
        internal static string CoordinatorViewer_StatusBarMessageRetrievingVideo {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusBarMessageRetrievingVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Der tilpasset layout gemmes ikke, fordi der ikke findes nogen layout i rammen for viewer.
        ///.
        /// </summary>
        internal static string CoordinatorViewer_StatusMessagCustomLayoutNotSaved {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessagCustomLayoutNotSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Valgt visning bliver ikke gemt, fordi der ikke findes nogen visning i visning.
        ///.
        /// </summary>
        internal static string CoordinatorViewer_StatusMessagCustomViewNotSaved {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessagCustomViewNotSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Tilpasset layout blev ikke slettet..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessageCustomLayoutNotDeleted {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessageCustomLayoutNotDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Tilpasset layout ikke åbne..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessageCustomLayoutNotOpened {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessageCustomLayoutNotOpened", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Tilpasset layout en sekvens gemmes igennem til valgt kameraer..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessageCustomLayoutSaved {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessageCustomLayoutSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Tilpasset visning blev ikke slettet..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessageCustomViewNotDeleted {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessageCustomViewNotDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Tilpasset visning ikke åbne..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessageCustomViewNotOpened {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessageCustomViewNotOpened", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Tilpasset visning ikke omdøbt..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessageCustomViewNotRenamed {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessageCustomViewNotRenamed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Tilpasset visning blev omdøbt..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessageCustomViewRenamed {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessageCustomViewRenamed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Valgt visning gemmes med af alle visning sekvens bortset fra dem, der er føjet med Kort og Website sekvens..
        /// </summary>
        internal static string CoordinatorViewer_StatusMessageCustomViewSaved {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessageCustomViewSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Hentning af video Afspilning....
        /// </summary>
        internal static string CoordinatorViewer_StatusMessageRetrievingVideo {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusMessageRetrievingVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Video-fejl, Forlænge timeout fejl.
        /// </summary>
        internal static string CoordinatorViewer_VideoFailedMesg {
            get {
                return ResourceManager.GetString("CoordinatorViewer_VideoFailedMesg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Kunne ikke åbne substream..
        /// </summary>
        internal static string CoordinatorViewer_VideoFailedMesgCannotOpenSubstream {
            get {
                return ResourceManager.GetString("CoordinatorViewer_VideoFailedMesgCannotOpenSubstream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Exporter CSV rapport til.
        /// </summary>
        internal static string CsvExporter_ExportCsvTitle {
            get {
                return ResourceManager.GetString("CsvExporter_ExportCsvTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Videoflise MessageBox Beskedopkald CSV-eksporten er afsluttet.
        /// </summary>
        internal static string CsvExporter_MessageBoxMessageCsvFinished {
            get {
                return ResourceManager.GetString("CsvExporter_MessageBoxMessageCsvFinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Slet meddelelse.
        /// </summary>
        internal static string CustomNotificationSettings_ButtonDeleteToolTip {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_ButtonDeleteToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Gem meddelelse.
        /// </summary>
        internal static string CustomNotificationSettings_ButtonSaveToolTip {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_ButtonSaveToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Dør tvunget som Dør tvunget åben..
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxAccessDoorForcedOpen {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxAccessDoorForcedOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Dør imod alarm af Dør holdes åbennærmeste.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxAccessDoorHeldOpen {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxAccessDoorHeldOpen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Dør låste af Alarm om den Dør er låst..
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxAccessDoorLocked {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxAccessDoorLocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Dør låst imod alarm det Dør er låst væk..
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxAccessDoorLockedOut {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxAccessDoorLockedOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Adgang til døren offline imod alarm at Access Dør går offline..
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxAccessDoorOffline {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxAccessDoorOffline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Adgangsdør manipuleret imod alarm at Access Dør tampered..
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxAccessDoorTampered {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxAccessDoorTampered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Adgang Dør manipuleret Hjælpemiddel imod alarm at Access Dør er aux tampered..
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxAccessDoorTamperedAux {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxAccessDoorTamperedAux", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Adgang Dør manipuleret læser imod alarm at Access Dør læser er tampered..
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxAccessDoorTamperedReader {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxAccessDoorTamperedReader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Adgang Dør manipuleret Anmod Afslut imod alarm at Access Dør Anmod afslut tampered..
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxAccessDoorTamperedRequestExit {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxAccessDoorTamperedRequestExit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Forsigtig retskaffenhed. Anvendes til at advare en Intrusion operatør at der er en lav batteri tilstand og at den automatisk rappel skærmen er blevet deaktiveret..
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxAccessDoorUnlocked {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxAccessDoorUnlocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Anvendes til at underrette operatøren om en brand alarm er blevet begivenhed eller gendannet..
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxAlarm {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Forsigtig retskaffenhed. Anvendes til at advare operatøren indtrængen, at et partitioneret visning er ude af lunger til kontrol. Dette problem påvirker alle firkanter, der er programmeret i opgaven og varsel afsendes umiddelbart..
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxIntrusionAlarm {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxIntrusionAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Danger alarm anvendes til at advare operatøren i indtrængen, at der er en dør åbnet, vindue åbnet hul i loftet, skorsten knust hul i væggen eller et lignende sabotageforsøg, der nødvendiggør en øjeblikkelig politioprykning partitioneret visning eller system, uanset tilstand. Se Efter alarm for mere om denne sikkerhedsrisiko..
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxIntrusionPanelAway {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxIntrusionPanelAway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Forsigtig retskaffenhed. Anvendes til at advare en Intrusion operatør at der er en lav batteri tilstand og at den automatisk rappel skærmen er blevet deaktiveret..
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxIntrusionPanelDisarmed {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxIntrusionPanelDisarmed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Forsigtig retskaffenhed. Anvendes til at advare operatøren indtrængen, at en forandring er sket i strømmen tilstand partitioneret og automatisk rappel konsollen er blevet deaktiveret..
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxIntrusionPanelStay {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxIntrusionPanelStay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der serviceerklæringen sikkerheden udstyr henviser til enhver kontrol eller Y-kontrol faciliteter, som kan indgå i et system. Disse omfatter dør kontakter, vindue kontakter, ruden foliepapir eller glas pausedetektorer, passive infrarøde, mikrobølge og passive lyddetektorer, der er anvendt i sikkerhed applikationer. Andre sikkerhed enheder, der er involveret i øjeblikkelig politioprykning påkald omfatter frygt eller panik knapper, ydmygelser, og duress faciliteter. Formålet med disse enheder er at påvirke en form for alarm indikationer at en indtrængen har fundet sted..
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxIntrusionPanelTripped {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxIntrusionPanelTripped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Bevægelse.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxMotion {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxMotion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Lukker tilstand eller embunkning.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxTextInAlarm {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxTextInAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Vca Alarmer.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxVcaAlarms {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxVcaAlarms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Videoloss.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxVideoloss {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxVideoloss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Tæller antal besøgende.
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxVideoObjectCounting {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxVideoObjectCounting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Advarsel når en ny indgang registreres..
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxVideoObjectCountingEntered {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxVideoObjectCountingEntered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Advarsel når et nyt udgang registreres..
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxVideoObjectCountingExit {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxVideoObjectCountingExit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Advarsel når antallet af besøgende har ændret sig..
        /// </summary>
        internal static string CustomNotificationSettings_CheckBoxVideoObjectCountingOccupants {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_CheckBoxVideoObjectCountingOccupants", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Kameranavn eller Door Name.
        /// </summary>
        internal static string CustomNotificationSettings_ColumnHeaderCameraOrDoor {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_ColumnHeaderCameraOrDoor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Enhedsnavn.
        /// </summary>
        internal static string CustomNotificationSettings_ColumnHeaderDevice {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_ColumnHeaderDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Indtrængen.
        /// </summary>
        internal static string CustomNotificationSettings_GroupboxIntrusion {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_GroupboxIntrusion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Vælg enheder og handlinger for angives i brugerdefineret meddelelse og gem det..
        /// </summary>
        internal static string CustomNotificationSettings_Instructions {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_Instructions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Giv en titel til denne meddelelse.
        /// </summary>
        internal static string CustomNotificationSettings_LabelCustomName {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_LabelCustomName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Tidsramme til rapportering.
        /// </summary>
        internal static string CustomNotificationSettings_LabelTimeInSeconds {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_LabelTimeInSeconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Ændre tidsramme til generering af høring meddelelser.
        /// </summary>
        internal static string CustomNotificationSettings_LabelTimespan {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_LabelTimespan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Titel.
        /// </summary>
        internal static string CustomNotificationSettings_LabelTitle {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_LabelTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Vælg en enhed..
        /// </summary>
        internal static string CustomNotificationSettings_MessageboxChooseDevice {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_MessageboxChooseDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Kontrollér mindst en underretning type..
        /// </summary>
        internal static string CustomNotificationSettings_MessageboxChooseNotificationType {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_MessageboxChooseNotificationType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Indtast en unik tilpasset notifikationsnavn..
        /// </summary>
        internal static string CustomNotificationSettings_MessageboxTitleShouldBeUnique {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_MessageboxTitleShouldBeUnique", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Indtast en unik meddelelse navn..
        /// </summary>
        internal static string CustomNotificationSettings_MessageboxTitleShouldNotBeEmpty {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_MessageboxTitleShouldNotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Markerer flisen når antallet af besøgende er større end den angivne grænse. Hvis <0 er, at så denne advarsel udløses ikke..
        /// </summary>
        internal static string CustomNotificationSettings_NumericUpDownVideoObjectCountingEnteredTooltip {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_NumericUpDownVideoObjectCountingEnteredTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Markerer flisen når antallet af udgang er større end den angivne grænse. Hvis <0 er, at så denne advarsel udløses ikke..
        /// </summary>
        internal static string CustomNotificationSettings_NumericUpDownVideoObjectCountingExitTooltip {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_NumericUpDownVideoObjectCountingExitTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Markerer flisen når antallet af besøgende har ændret sig Hvis <0 er, at så denne advarsel udløses ikke..
        /// </summary>
        internal static string CustomNotificationSettings_NumericUpDownVideoObjectCountingOccupantsTooltip {
            get {
                return ResourceManager.GetString("CustomNotificationSettings_NumericUpDownVideoObjectCountingOccupantsTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Gem som kamera sekvens.
        /// </summary>
        internal static string CustomView_SaveAsCameraSequence {
            get {
                return ResourceManager.GetString("CustomView_SaveAsCameraSequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Enhedsstatus.
        /// </summary>
        internal static string DashBoard_DeviceHealthStatus {
            get {
                return ResourceManager.GetString("DashBoard_DeviceHealthStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Backup af DB.
        /// </summary>
        internal static string DatabaseBackupMessageBox_Caption {
            get {
                return ResourceManager.GetString("DatabaseBackupMessageBox_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Brug SQL Server Management Studio af Microsoft til at lægge database tilbage..
        /// </summary>
        internal static string DatabaseBackupUseSqlTools_Message {
            get {
                return ResourceManager.GetString("DatabaseBackupUseSqlTools_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Gendannelse DB.
        /// </summary>
        internal static string DatabaseRestoreMessageBox_Caption {
            get {
                return ResourceManager.GetString("DatabaseRestoreMessageBox_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Brug SQL Server Management Studio af Microsoft til at gendanne databasen..
        /// </summary>
        internal static string DatabaseRestoreUseSqlTools_Message {
            get {
                return ResourceManager.GetString("DatabaseRestoreUseSqlTools_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til I dag.
        /// </summary>
        internal static string DateTimePicker_TodayString {
            get {
                return ResourceManager.GetString("DateTimePicker_TodayString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Kapacitet.
        /// </summary>
        internal static string DeviceCapabilities_Capability {
            get {
                return ResourceManager.GetString("DeviceCapabilities_Capability", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Kamera Kontrol.
        /// </summary>
        internal static string DeviceCapabilities_ListViewGroupCameraControl {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewGroupCameraControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Forbindelsestyper.
        /// </summary>
        internal static string DeviceCapabilities_ListViewGroupConnectionTypes {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewGroupConnectionTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Enhedsstyring.
        /// </summary>
        internal static string DeviceCapabilities_ListViewGroupDeviceControl {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewGroupDeviceControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Andet.
        /// </summary>
        internal static string DeviceCapabilities_ListViewGroupOther {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewGroupOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Ejendom.
        /// </summary>
        internal static string DeviceCapabilities_ListViewGroupProperty {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewGroupProperty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Video styring.
        /// </summary>
        internal static string DeviceCapabilities_ListViewGroupVideoControl {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewGroupVideoControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Twoway lyd.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemBiDirectionalAudio {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemBiDirectionalAudio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Kameraet Indlæs preset.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemCameraLoadPreset {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemCameraLoadPreset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Kamera Pan.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemCameraPan {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemCameraPan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Kameraet Gem preset.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemCameraSavePreset {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemCameraSavePreset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Kamera Tilt.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemCameraTilt {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemCameraTilt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Leve digital zoom.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemDigitalZoomLive {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemDigitalZoomLive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Afspilning digital zoom.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemDigitalZoomPlayback {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemDigitalZoomPlayback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Download konfigurationsindstillinger.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemDownloadConfiguration {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemDownloadConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Download base video.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemDownloadVideo {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemDownloadVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Lever dual streaming.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemDualStreamLive {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemDualStreamLive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Afspilning dual streaming.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemDualStreamPlayback {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemDualStreamPlayback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Søg begivenhed.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemEventSearch {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemEventSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Hurtig fremad.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemFastForwardRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemFastForwardRecorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til optaget optageavance.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemFrameAdvanceRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemFrameAdvanceRecorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Spiller og bagud.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemFrameReverseRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemFrameReverseRecorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Få disk analysere.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemGetDiskAnalysis {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemGetDiskAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Få system konfiguration.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemGetDVRConfiguration {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemGetDVRConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Få DVR diagnostiske.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemGetDVRDiagnostics {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemGetDVRDiagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Høj / lav båndbredde.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemHighLowBandwidth {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemHighLowBandwidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Nej.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemNo {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Pause leve.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemPauseLive {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPauseLive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Pause optaget.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemPauseRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPauseRecorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Playback hastighed for optaget.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemPlaybackSpeedRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPlaybackSpeedRecorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Spil Leve.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemPlayLive {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPlayLive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Spil optaget.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemPlayRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPlayRecorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Pos / ATM-tekst.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemPointOfSaleText {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPointOfSaleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til PTZ Focus.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemPtzFocus {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPtzFocus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til PTZ Iris.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemPtzIris {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPtzIris", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til PTZ Zoom.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemPtzZoom {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPtzZoom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Spol tilbage optaget.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemRewindRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemRewindRecorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Seek.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemSeek {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemSeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Indstil system konfiguration.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemSetDVRConfiguration {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemSetDVRConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Smart søge.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemSmartSearch {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemSmartSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Stop leve.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemStopLive {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemStopLive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Stop optaget.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemStopRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemStopRecorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Upload konfigurationsindstillinger.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemUploadConfiguration {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemUploadConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Ja.
        /// </summary>
        internal static string DeviceCapabilities_ListViewItemYes {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Lokal Optagelse.
        /// </summary>
        internal static string DeviceCapabilities_LocalRecording {
            get {
                return ResourceManager.GetString("DeviceCapabilities_LocalRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Nej.
        /// </summary>
        internal static string DeviceCapabilities_No {
            get {
                return ResourceManager.GetString("DeviceCapabilities_No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Ingen digital output.
        /// </summary>
        internal static string DeviceCapabilities_NoDigitalOutput {
            get {
                return ResourceManager.GetString("DeviceCapabilities_NoDigitalOutput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Snapshot eksport.
        /// </summary>
        internal static string DeviceCapabilities_PropertySnapshot {
            get {
                return ResourceManager.GetString("DeviceCapabilities_PropertySnapshot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Understøttes.
        /// </summary>
        internal static string DeviceCapabilities_Supported {
            get {
                return ResourceManager.GetString("DeviceCapabilities_Supported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Enheden configuation ikke indstille..
        /// </summary>
        internal static string DeviceConfiguration_SetConfigurationError {
            get {
                return ResourceManager.GetString("DeviceConfiguration_SetConfigurationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Test forbindelse.
        /// </summary>
        internal static string DeviceConnection_ButtonTestConnection {
            get {
                return ResourceManager.GetString("DeviceConnection_ButtonTestConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Vært.
        /// </summary>
        internal static string DeviceConnection_DeviceAddress {
            get {
                return ResourceManager.GetString("DeviceConnection_DeviceAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Anordning titel.
        /// </summary>
        internal static string DeviceConnection_DeviceTitle {
            get {
                return ResourceManager.GetString("DeviceConnection_DeviceTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Enhedstype.
        /// </summary>
        internal static string DeviceConnection_DeviceType {
            get {
                return ResourceManager.GetString("DeviceConnection_DeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Password.
        /// </summary>
        internal static string DeviceConnection_EthernetPassword {
            get {
                return ResourceManager.GetString("DeviceConnection_EthernetPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til IP-adresse / værtsnavn.
        /// </summary>
        internal static string DeviceConnection_Hostname {
            get {
                return ResourceManager.GetString("DeviceConnection_Hostname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til HTTP-porten.
        /// </summary>
        internal static string DeviceConnection_HttpPort {
            get {
                return ResourceManager.GetString("DeviceConnection_HttpPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Port.
        /// </summary>
        internal static string DeviceConnection_Port {
            get {
                return ResourceManager.GetString("DeviceConnection_Port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til streamingstype.
        /// </summary>
        internal static string DeviceConnection_StreamingType {
            get {
                return ResourceManager.GetString("DeviceConnection_StreamingType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Brugernavn.
        /// </summary>
        internal static string DeviceConnection_Username {
            get {
                return ResourceManager.GetString("DeviceConnection_Username", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Kontaktoplysninger.
        /// </summary>
        internal static string DeviceDetails_GroupBoxContactInfo {
            get {
                return ResourceManager.GetString("DeviceDetails_GroupBoxContactInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til kameraer:.
        /// </summary>
        internal static string DeviceDetails_LabelCameraCount {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelCameraCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til by.
        /// </summary>
        internal static string DeviceDetails_LabelDeviceDetailsCity {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelDeviceDetailsCity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Noter.
        /// </summary>
        internal static string DeviceDetails_LabelDeviceDetailsNotes {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelDeviceDetailsNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Region.
        /// </summary>
        internal static string DeviceDetails_LabelDeviceDetailsRegion {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelDeviceDetailsRegion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Staten.
        /// </summary>
        internal static string DeviceDetails_LabelDeviceDetailsState {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelDeviceDetailsState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Postnr.
        /// </summary>
        internal static string DeviceDetails_LabelDeviceDetailsZip {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelDeviceDetailsZip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Telefon:.
        /// </summary>
        internal static string DeviceDetails_LabelPhone {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelPhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Navn:.
        /// </summary>
        internal static string DeviceDetails_Name {
            get {
                return ResourceManager.GetString("DeviceDetails_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Gade.
        /// </summary>
        internal static string DeviceDetails_Street {
            get {
                return ResourceManager.GetString("DeviceDetails_Street", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Ja.
        /// </summary>
        internal static string DeviceIpCameras_Supported {
            get {
                return ResourceManager.GetString("DeviceIpCameras_Supported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Enhed indtaster kode hentning fejl. Tjek venligst ind Systemadministration. Kunne ikke anmode Live Twoway Audio og Live Bevægelse Detection.
        ///.
        /// </summary>
        internal static string DeviceManager_ExceptionDeviceCodeRetrieveFailed {
            get {
                return ResourceManager.GetString("DeviceManager_ExceptionDeviceCodeRetrieveFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Velkommen til TruNav. TruNav er en fleksibel standard programgrænseflade til at styre over netværket multi-brand sikkerhed apparater.&#xD;&#xA;&#xD;&#xA;For at hjælpe dig med at komme i gang, skulle du åbne Administration Enheder og Tilpasse viewer ruden til at vise kort og videofeedene, som du har brug for til din organisation. Du vil også have brug for også at konfigurere brugere, silo og tilladelser.&#xD;&#xA;&#xD;&#xA;Hvis du har brug for mere hjælp, skal du blot klikke på knappen Hjælp på statuslinjen hvor som helst i programmet..
        /// </summary>
        internal static string DeviceManager_GettingStarted {
            get {
                return ResourceManager.GetString("DeviceManager_GettingStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Enhedslicens ikke valid..
        /// </summary>
        internal static string DeviceManager_InvalidDeviceErrorCode {
            get {
                return ResourceManager.GetString("DeviceManager_InvalidDeviceErrorCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Slår en lokaliseret streng op, der svarer til Sproget i Lang tryk ikke valid..
        /// </summary>
        internal static string DeviceManager_InvalidLanguageErrorCode {
            get {
                return ResourceManager.GetString("DeviceManager_InvalidLanguageErrorCode", resourceCulture);
            }
        }
    }
}
