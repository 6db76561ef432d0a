namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_hu {
        
        /// <summary>
        ///   Looks up a localized string similar to Újracsatlakozás az eszközhöz.
        /// </summary>
        internal static string NavigatorPanel_ReconnectingToDevice {
            get {
                return ResourceManager.GetString("NavigatorPanel_ReconnectingToDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz javítása.
        /// </summary>
        internal static string NavigatorPanel_RepairingDevice {
            get {
                return ResourceManager.GetString("NavigatorPanel_RepairingDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kérés meghiúsult.
        /// </summary>
        internal static string NavigatorPanel_RequestFailed {
            get {
                return ResourceManager.GetString("NavigatorPanel_RequestFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kérés teljesítve.
        /// </summary>
        internal static string NavigatorPanel_RequestHandled {
            get {
                return ResourceManager.GetString("NavigatorPanel_RequestHandled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz sikeresen újraszinkronizálva.
        /// </summary>
        internal static string NavigatorPanel_ResynchingToDevice {
            get {
                return ResourceManager.GetString("NavigatorPanel_ResynchingToDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz diagnosztika lekérdezése...
        /// </summary>
        internal static string NavigatorPanel_RetrievingDiagnostics {
            get {
                return ResourceManager.GetString("NavigatorPanel_RetrievingDiagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz diagnosztika lekérdezése...Sikertelen.
        /// </summary>
        internal static string NavigatorPanel_RetrievingDiagnosticsError {
            get {
                return ResourceManager.GetString("NavigatorPanel_RetrievingDiagnosticsError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz tulajdonságainak lekérdezése.
        /// </summary>
        internal static string NavigatorPanel_RetrievingProperties {
            get {
                return ResourceManager.GetString("NavigatorPanel_RetrievingProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz diagnosztikájának elindítása...Sikertelen.
        /// </summary>
        internal static string NavigatorPanel_RunDiagnosticError {
            get {
                return ResourceManager.GetString("NavigatorPanel_RunDiagnosticError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz diagnosztika elindítása...
        /// </summary>
        internal static string NavigatorPanel_RunDiagnostics {
            get {
                return ResourceManager.GetString("NavigatorPanel_RunDiagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lista végének keresése eredménytelen.
        /// </summary>
        internal static string NavigatorPanel_SearchEndOfListReached {
            get {
                return ResourceManager.GetString("NavigatorPanel_SearchEndOfListReached", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keresett tétel nem található.
        /// </summary>
        internal static string NavigatorPanel_SearchItemNotFound {
            get {
                return ResourceManager.GetString("NavigatorPanel_SearchItemNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Az eszköz sikeresen szinkronizálva.
        /// </summary>
        internal static string NavigatorPanel_SynchronizedToDevice {
            get {
                return ResourceManager.GetString("NavigatorPanel_SynchronizedToDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz hozzáadása...
        /// </summary>
        internal static string NavigatorTreeGrid_AddingDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_AddingDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz hozzáadása....
        /// </summary>
        internal static string NavigatorTreeGrid_AddingDevicedot {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_AddingDevicedot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hitelesítés sikertelen.
        /// </summary>
        internal static string NavigatorTreeGrid_AuthenticationFailed {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_AuthenticationFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kamera konfigurálása.
        /// </summary>
        internal static string NavigatorTreeGrid_Camera_ConfigureCamera {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Camera_ConfigureCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kamera törlése.
        /// </summary>
        internal static string NavigatorTreeGrid_Camera_DeleteCamera {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Camera_DeleteCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kamera megnevezésének módosítása.
        /// </summary>
        internal static string NavigatorTreeGrid_Camera_RenameCamera {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Camera_RenameCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kamera sikeresen újraszinkronizálva.
        /// </summary>
        internal static string NavigatorTreeGrid_CameraSyncMsg {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_CameraSyncMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kamera újraszinkronizálása nem szükséges.
        /// </summary>
        internal static string NavigatorTreeGrid_CameraSyncNotRequired {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_CameraSyncNotRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kamera újraszinkronizálása nem szükséges.
        /// </summary>
        internal static string NavigatorTreeGrid_CameraSyncNotRequiredCaption {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_CameraSyncNotRequiredCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Állítsa vissza a felvételt a kamerára?.
        /// </summary>
        internal static string NavigatorTreeGrid_Delete01 {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Delete01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz törlése.
        /// </summary>
        internal static string NavigatorTreeGrid_DeleteDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minden kamera ezen az eszközön.
        /// </summary>
        internal static string NavigatorTreeGrid_DeleteDeviceAllCameras {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteDeviceAllCameras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz törlése.
        /// </summary>
        internal static string NavigatorTreeGrid_DeleteDeviceCaption {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteDeviceCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz mappa törlése.
        /// </summary>
        internal static string NavigatorTreeGrid_DeleteDeviceFolder {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteDeviceFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz mappa törlése.
        /// </summary>
        internal static string NavigatorTreeGrid_DeleteFolderCaption {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteFolderCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sorozat törlése.
        /// </summary>
        internal static string NavigatorTreeGrid_DeleteSequence {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteSequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Biztos törli az „{0}” eszközt?.
        /// </summary>
        internal static string NavigatorTreeGrid_DeleteThisDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteThisDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Biztosan törli az „{0}” mappát?.
        /// </summary>
        internal static string NavigatorTreeGrid_DeleteThisFolder {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteThisFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz konfigurálása.
        /// </summary>
        internal static string NavigatorTreeGrid_Device_ConfigureDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Device_ConfigureDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz újraindítása.
        /// </summary>
        internal static string NavigatorTreeGrid_Device_RebootDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Device_RebootDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz javítása.
        /// </summary>
        internal static string NavigatorTreeGrid_Device_RepairDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Device_RepairDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz javításban.
        /// </summary>
        internal static string NavigatorTreeGrid_Device_RepairDeviceProgress {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Device_RepairDeviceProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Biztos, hogy javítja az eszközt az előre be programozott konfigurációjában.
        ///Még nem szinkronizált adatok elvesznek..
        ///
        ///Folytatja?.
        /// </summary>
        internal static string NavigatorTreeGrid_Device_RepairDevicePrompt {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Device_RepairDevicePrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz javítása.
        /// </summary>
        internal static string NavigatorTreeGrid_Device_RepairDevicePromptCaption {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Device_RepairDevicePromptCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Felvétel indítása.
        /// </summary>
        internal static string NavigatorTreeGrid_Device_StartRecording {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Device_StartRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Az eszköz nem található a címen: {0}.
        /// </summary>
        internal static string NavigatorTreeGrid_DeviceNotFound {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeviceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Az eszköz és TruNav szinkronizálva van.
        /// </summary>
        internal static string NavigatorTreeGrid_DeviceSynchronized {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeviceSynchronized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz ugyan azon címmel már létezik: {0} (részletek a File/Open/Device menüben).
        /// </summary>
        internal static string NavigatorTreeGrid_DeviceTheSameDeviceAddress {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeviceTheSameDeviceAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A hozzáférés {0} megtagadva Ezt a felhasználót(további információk az Ön rendszergazdája rendelkezésre állnak).
        /// </summary>
        internal static string NavigatorTreeGrid_FailedToConnectFormat {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_FailedToConnectFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A hozzáférés megtagadva Ezt a felhasználót(további információk az Ön rendszergazdája rendelkezésre állnak).
        /// </summary>
        internal static string NavigatorTreeGrid_FailedToConnectToDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_FailedToConnectToDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Új kamera sorozat.
        /// </summary>
        internal static string NavigatorTreeGrid_NewCameraSequence {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_NewCameraSequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Új eszköz mappa.
        /// </summary>
        internal static string NavigatorTreeGrid_NewDeviceFolder {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_NewDeviceFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proxy szerver nincs beállítva.
        /// </summary>
        internal static string NavigatorTreeGrid_ProxyError {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_ProxyError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Újraindítja az eszközt?.
        /// </summary>
        internal static string NavigatorTreeGrid_Reboot01 {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Reboot01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz névváltoztatása.
        /// </summary>
        internal static string NavigatorTreeGrid_RenameDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_RenameDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz névváltóztatása.
        /// </summary>
        internal static string NavigatorTreeGrid_RenameDeviceFolder {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_RenameDeviceFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sorozat névváltásá.
        /// </summary>
        internal static string NavigatorTreeGrid_RenameSequence {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_RenameSequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Igény teljesítési (állapot) frissítés esedékes.
        /// </summary>
        internal static string NavigatorTreeGrid_RequestHandled {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_RequestHandled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz diagnosztika elindítása.
        /// </summary>
        internal static string NavigatorTreeGrid_RunDiagnostics {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_RunDiagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz nem található a címen:: {0}.
        /// </summary>
        internal static string NavigatorTreeGrid_SocketConnectFailed {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_SocketConnectFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Időtúllépés.
        /// </summary>
        internal static string NavigatorTreeGrid_Timedout {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Timedout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nem sikerült csatlakozni a szerverhez. Kérjük ellenőrizze a hálózati kapcsolatot.
        /// </summary>
        internal static string NavigatorTreeGrid_UnableToConnect {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_UnableToConnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nem kezelt kérelem.
        /// </summary>
        internal static string NavigatorTreeGrid_UnhandledRequest {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_UnhandledRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Készülék konfigurálás frissítése...
        /// </summary>
        internal static string NavigatorTreeGrid_UpgradingDeviceConfiguration {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_UpgradingDeviceConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Készülék konfigurálás freefsitése sikeres.
        /// </summary>
        internal static string NavigatorTreeGrid_UpgradingDeviceConfigurationComplete {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_UpgradingDeviceConfigurationComplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nézze kamera sorozat.
        /// </summary>
        internal static string NavigatorTreeGrid_ViewSequence {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_ViewSequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kedvencek.
        /// </summary>
        internal static string NavPanel_Favorites {
            get {
                return ResourceManager.GetString("NavPanel_Favorites", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Navigátor.
        /// </summary>
        internal static string NavPanel_Navigator {
            get {
                return ResourceManager.GetString("NavPanel_Navigator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Legalább egy szűrési feltételt ki kell választania.
        /// </summary>
        internal static string NavPanel_PleaseSelectCriteria {
            get {
                return ResourceManager.GetString("NavPanel_PleaseSelectCriteria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mutasd.
        /// </summary>
        internal static string NavPanel_Show {
            get {
                return ResourceManager.GetString("NavPanel_Show", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mutassa a mappákat.
        /// </summary>
        internal static string NavPanel_ShowFolders {
            get {
                return ResourceManager.GetString("NavPanel_ShowFolders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nincs eszköz szűrő.
        /// </summary>
        internal static string NavPanelFavorites_ClearFilters {
            get {
                return ResourceManager.GetString("NavPanelFavorites_ClearFilters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hálózat beállítások megváltoztatva.
        /// </summary>
        internal static string Network_NetworkSettingsChangedCaption {
            get {
                return ResourceManager.GetString("Network_NetworkSettingsChangedCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A hálózatszabályozt változott. Indítsa újra az eszközt!.
        /// </summary>
        internal static string Network_NetworkSettingsChangedMsg {
            get {
                return ResourceManager.GetString("Network_NetworkSettingsChangedMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kamera.
        /// </summary>
        internal static string NodeType_Camera {
            get {
                return ResourceManager.GetString("NodeType_Camera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Utasítás.
        /// </summary>
        internal static string NodeType_CameraNotification {
            get {
                return ResourceManager.GetString("NodeType_CameraNotification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kamera sorozat.
        /// </summary>
        internal static string NodeType_CameraSequence {
            get {
                return ResourceManager.GetString("NodeType_CameraSequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz.
        /// </summary>
        internal static string NodeType_Device {
            get {
                return ResourceManager.GetString("NodeType_Device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz mappa.
        /// </summary>
        internal static string NodeType_DeviceFolder {
            get {
                return ResourceManager.GetString("NodeType_DeviceFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Utasítás.
        /// </summary>
        internal static string NodeType_DeviceNotification {
            get {
                return ResourceManager.GetString("NodeType_DeviceNotification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Csoport.
        /// </summary>
        internal static string NodeType_Groups {
            get {
                return ResourceManager.GetString("NodeType_Groups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gyökér eszköz mappa.
        /// </summary>
        internal static string NodeType_RootDeviceFolder {
            get {
                return ResourceManager.GetString("NodeType_RootDeviceFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kiszolgálóoldali.
        /// </summary>
        internal static string NodeType_Server {
            get {
                return ResourceManager.GetString("NodeType_Server", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Felhasználók.
        /// </summary>
        internal static string NodeType_Users {
            get {
                return ResourceManager.GetString("NodeType_Users", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Szűrők.
        /// </summary>
        internal static string Notifier_Filters {
            get {
                return ResourceManager.GetString("Notifier_Filters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nincs kiválasztva semmi.
        /// </summary>
        internal static string Notifier_NoFilters {
            get {
                return ResourceManager.GetString("Notifier_NoFilters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nincs kiválasztva.
        /// </summary>
        internal static string Notifier_NoFiltersSelected {
            get {
                return ResourceManager.GetString("Notifier_NoFiltersSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Előzménydátumok megtekintése.
        /// </summary>
        internal static string Notifier_ShowHistoricData {
            get {
                return ResourceManager.GetString("Notifier_ShowHistoricData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A felhasználó zárolva van az eszközön.
        /// </summary>
        internal static string Notifier_UserLockedAtDevice {
            get {
                return ResourceManager.GetString("Notifier_UserLockedAtDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tárolt megjelenítésének megtekintése.
        /// </summary>
        internal static string Notifier_ViewStored {
            get {
                return ResourceManager.GetString("Notifier_ViewStored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mindegyik nyugtázása.
        /// </summary>
        internal static string NotifierPanel_AcknowledgeAll {
            get {
                return ResourceManager.GetString("NotifierPanel_AcknowledgeAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nyugtázva ekkor.
        /// </summary>
        internal static string NotifierPanel_AcknowledgedBy {
            get {
                return ResourceManager.GetString("NotifierPanel_AcknowledgedBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A hozzáférés megtagadva.
        /// </summary>
        internal static string NotifierPanel_AuthorizationDenied {
            get {
                return ResourceManager.GetString("NotifierPanel_AuthorizationDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kamera neve.
        /// </summary>
        internal static string NotifierPanel_CameraName {
            get {
                return ResourceManager.GetString("NotifierPanel_CameraName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A kamera törlésre került.
        /// </summary>
        internal static string NotifierPanel_CameraWasDeleted {
            get {
                return ResourceManager.GetString("NotifierPanel_CameraWasDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nem lehet megnézni a visszajátszott videót amikor a; Exporting, Adatkezelő vagy Rendszer Menüben van.
        /// </summary>
        internal static string NotifierPanel_CantWatchPlaybackVideo {
            get {
                return ResourceManager.GetString("NotifierPanel_CantWatchPlaybackVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Biztos, hogy a kijelzőn megjelenő Összes Értesítés Nyugtázza?.
        /// </summary>
        internal static string NotifierPanel_ConfirmAcknowledgeAll {
            get {
                return ResourceManager.GetString("NotifierPanel_ConfirmAcknowledgeAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz neve.
        /// </summary>
        internal static string NotifierPanel_DeviceName {
            get {
                return ResourceManager.GetString("NotifierPanel_DeviceName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ezt a szolgáltatást nem szabad használni.
        /// </summary>
        internal static string NotifierPanel_NoAccess {
            get {
                return ResourceManager.GetString("NotifierPanel_NoAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Figyelmeztetés kód.
        /// </summary>
        internal static string NotifierPanel_NotificationCode {
            get {
                return ResourceManager.GetString("NotifierPanel_NotificationCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Figyelmeztetés.
        /// </summary>
        internal static string NotifierPanel_Notifier {
            get {
                return ResourceManager.GetString("NotifierPanel_Notifier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kezdési idő.
        /// </summary>
        internal static string NotifierPanel_StartTime {
            get {
                return ResourceManager.GetString("NotifierPanel_StartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kezelő oszlop.
        /// </summary>
        internal static string NotifierPanel_UnhandledColumn {
            get {
                return ResourceManager.GetString("NotifierPanel_UnhandledColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Videó nem elérhető.
        /// </summary>
        internal static string NotifierPanel_VideoNotAvailable {
            get {
                return ResourceManager.GetString("NotifierPanel_VideoNotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Összes keresése.
        /// </summary>
        internal static string NotifierPanel_What_SearchAll {
            get {
                return ResourceManager.GetString("NotifierPanel_What_SearchAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Élő kamera megtekintése.
        /// </summary>
        internal static string NotifierPanel_What_ViewLive {
            get {
                return ResourceManager.GetString("NotifierPanel_What_ViewLive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nyugtáz.
        /// </summary>
        internal static string NotifierSentenceBuilder_Ack {
            get {
                return ResourceManager.GetString("NotifierSentenceBuilder_Ack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hitelesítési zárolás.
        /// </summary>
        internal static string NotifierSentenceBuilder_AuthenticateLock {
            get {
                return ResourceManager.GetString("NotifierSentenceBuilder_AuthenticateLock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz bekapcsolt.
        /// </summary>
        internal static string NotifierSentenceBuilder_DevicePoweredUp {
            get {
                return ResourceManager.GetString("NotifierSentenceBuilder_DevicePoweredUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lemezkapacitás nem éri el.
        /// </summary>
        internal static string NotifierSentenceBuilder_DiskFailed {
            get {
                return ResourceManager.GetString("NotifierSentenceBuilder_DiskFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Egyéb.
        /// </summary>
        internal static string NotifierSentenceBuilder_Other {
            get {
                return ResourceManager.GetString("NotifierSentenceBuilder_Other", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Felvétel törölve.
        /// </summary>
        internal static string NotifierSentenceBuilder_VideoErased {
            get {
                return ResourceManager.GetString("NotifierSentenceBuilder_VideoErased", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Érték.
        /// </summary>
        internal static string NumericInputDialog_Value {
            get {
                return ResourceManager.GetString("NumericInputDialog_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Állítsa a keresési időpontot:.
        /// </summary>
        internal static string OnDateTimeDialog_SelectDateTime {
            get {
                return ResourceManager.GetString("OnDateTimeDialog_SelectDateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Értesítések nyugtázása (mindenki eszközökről).
        /// </summary>
        internal static string PermissionCodeEnum_AcknowledgeNotifications {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_AcknowledgeNotifications", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Szerver tulajdonságainak módosítása.
        /// </summary>
        internal static string PermissionCodeEnum_ConfigureServer {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ConfigureServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Videó exportálása.
        /// </summary>
        internal static string PermissionCodeEnum_ExportVideo {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ExportVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz mappa kezelése.
        /// </summary>
        internal static string PermissionCodeEnum_ManageDeviceFolders {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ManageDeviceFolders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszközök kezelése.
        /// </summary>
        internal static string PermissionCodeEnum_ManageDevices {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ManageDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Felhasználók kezelése.
        /// </summary>
        internal static string PermissionCodeEnum_ManagerUsersPermissions {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ManagerUsersPermissions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nincs.
        /// </summary>
        internal static string PermissionCodeEnum_None {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eszköz diagnosztika megtekintése.
        /// </summary>
        internal static string PermissionCodeEnum_ViewDeviceDiagnostics {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ViewDeviceDiagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lemezkezelés megtekintése.
        /// </summary>
        internal static string PermissionCodeEnum_ViewDiskAnalysis {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ViewDiskAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Értesítések megtekintése.
        /// </summary>
        internal static string PermissionCodeEnum_ViewNotifications {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ViewNotifications", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Élőkép megtekintése.
        /// </summary>
        internal static string PermissionCodeEnum_WatchLiveVideo {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_WatchLiveVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Felvétel megtekintése.
        /// </summary>
        internal static string PermissionCodeEnum_WatchPlaybackVideo {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_WatchPlaybackVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Felvétel megtekintése HBW futásakor.
        /// </summary>
        internal static string PermissionCodeEnum_WatchVideoHBW {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_WatchVideoHBW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Felülvizsgálat.
        /// </summary>
        internal static string PermissionListControl_Override {
            get {
                return ResourceManager.GetString("PermissionListControl_Override", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hozzáférés tartalom&#xD;&#xA;módosult.&#xD;&#xA;Újra kell inicializálnia&#xD;&#xA;a csatlakozást..
        /// </summary>
        internal static string PermissionMgmt_NavContentChanged {
            get {
                return ResourceManager.GetString("PermissionMgmt_NavContentChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Haladó.
        /// </summary>
        internal static string PermissionsModelEnum_Advanced {
            get {
                return ResourceManager.GetString("PermissionsModelEnum_Advanced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Egyszerű.
        /// </summary>
        internal static string PermissionsModelEnum_Simple {
            get {
                return ResourceManager.GetString("PermissionsModelEnum_Simple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Felhasználók zárolása nyugtázásnál.
        /// </summary>
        internal static string PermissionToolTip_Advanced_AcknowledgeNotifications_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_AcknowledgeNotifications_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A felhasználónak hozzáférése van a szerver tulajdonságaihoz.
        /// </summary>
        internal static string PermissionToolTip_Advanced_ConfigureServer_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ConfigureServer_Allowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A felhasználó nem látogathatja a szervert.
        /// </summary>
        internal static string PermissionToolTip_Advanced_ConfigureServer_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ConfigureServer_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A felhasználó nem tud szinkronizálni a szerver.
        /// </summary>
        internal static string PermissionToolTip_Advanced_ExportVideo_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ExportVideo_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A felhasználó nem szerkesztheti a szerver mappát.
        /// </summary>
        internal static string PermissionToolTip_Advanced_ManageDeviceFoldersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ManageDeviceFoldersPermissions_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A felhasználó nem szerkesztheti a szerver eszközt.
        /// </summary>
        internal static string PermissionToolTip_Advanced_ManageDevicesPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ManageDevicesPermissions_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A felhasználó nem szerkesztheti a szerver felhasználóit.
        /// </summary>
        internal static string PermissionToolTip_Advanced_ManagerUsersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ManagerUsersPermissions_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A felhasználó nem tekintheti meg a szerver Lemezkezelő.
        /// </summary>
        internal static string PermissionToolTip_Advanced_ViewDiskAnalysis_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ViewDiskAnalysis_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A felhasználó megjelenhet a riasztásokon. (bár biztosítani kell azt is, hogy a kamera látható).
        /// </summary>
        internal static string PermissionToolTip_Advanced_ViewNotifications_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ViewNotifications_Allowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A felhasználó nem látogathatja a Figyelmeztetés Panel-t.
        /// </summary>
        internal static string PermissionToolTip_Advanced_ViewNotifications_Denied {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ViewNotifications_Denied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A felhasználónak nem jelenik meg a Figyelmeztetések.
        /// </summary>
        internal static string PermissionToolTip_Advanced_ViewNotifications_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ViewNotifications_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A felhasználó megtekintheti az élő kamerákat.
        /// </summary>
        internal static string PermissionToolTip_Advanced_WatchLiveVideo_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_WatchLiveVideo_Allowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A felhasználó nem tekintheti meg az élő kamerákat.
        /// </summary>
        internal static string PermissionToolTip_Advanced_WatchLiveVideo_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_WatchLiveVideo_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A felhasználó megtekintheti a felvételt.
        /// </summary>
        internal static string PermissionToolTip_Advanced_WatchPlaybackVideo_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_WatchPlaybackVideo_Allowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A felhasználónak nem jelenik meg a felvétel.
        /// </summary>
        internal static string PermissionToolTip_Advanced_WatchPlaybackVideo_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_WatchPlaybackVideo_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A felhasználó nem tekintheti meg a felvételeket amikor az eszköz HBW-ban van.
        /// </summary>
        internal static string PermissionToolTip_Advanced_WatchVideoHBW_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_WatchVideoHBW_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A felhasználónak nem jelenik meg a Figyelmeztetések.
        /// </summary>
        internal static string PermissionToolTip_Simple_AcknowledgeNotifications_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_AcknowledgeNotifications_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A felhasználónak hozzáférése van a szerver tulajdonságaihoz.
        /// </summary>
        internal static string PermissionToolTip_Simple_ConfigureServer_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ConfigureServer_Allowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A felhasználó nem tud szinkronizálni a szerver.
        /// </summary>
        internal static string PermissionToolTip_Simple_ExportVideo_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ExportVideo_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A felhasználó nem szerkesztheti a szerver mappát.
        /// </summary>
        internal static string PermissionToolTip_Simple_ManageDeviceFoldersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ManageDeviceFoldersPermissions_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A felhasználó nem szerkesztheti a szerver eszközt.
        /// </summary>
        internal static string PermissionToolTip_Simple_ManageDevicesPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ManageDevicesPermissions_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A felhasználó nem szerkesztheti a szerver felhasználóit.
        /// </summary>
        internal static string PermissionToolTip_Simple_ManagerUsersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ManagerUsersPermissions_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A felhasználó nem tekintheti meg a szerver Lemezkezelő.
        /// </summary>
        internal static string PermissionToolTip_Simple_ViewDiskAnalysis_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ViewDiskAnalysis_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A felhasználó megjelenhet a riasztásokon. (bár biztosítani kell azt is, hogy a kamera látható).
        /// </summary>
        internal static string PermissionToolTip_Simple_ViewNotifications_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ViewNotifications_Allowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A felhasználó megtekintheti az élő kamerákat.
        /// </summary>
        internal static string PermissionToolTip_Simple_WatchLiveVideo_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_WatchLiveVideo_Allowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A felhasználó megtekintheti a felvételt.
        /// </summary>
        internal static string PermissionToolTip_Simple_WatchPlaybackVideo_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_WatchPlaybackVideo_Allowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A felhasználó nem tekintheti meg a felvételeket amikor az eszköz HBW-ban van.
        /// </summary>
        internal static string PermissionToolTip_Simple_WatchVideoHBW_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_WatchVideoHBW_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BW.
        /// </summary>
        internal static string PlaybackButton_BW {
            get {
                return ResourceManager.GetString("PlaybackButton_BW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Szín.
        /// </summary>
        internal static string PlaybackButton_Color {
            get {
                return ResourceManager.GetString("PlaybackButton_Color", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Magas.
        /// </summary>
        internal static string PlaybackButton_High {
            get {
                return ResourceManager.GetString("PlaybackButton_High", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Élő.
        /// </summary>
        internal static string PlaybackButton_Live {
            get {
                return ResourceManager.GetString("PlaybackButton_Live", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nem.
        /// </summary>
        internal static string PlaybackButton_Low {
            get {
                return ResourceManager.GetString("PlaybackButton_Low", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gyorsan előre.
        /// </summary>
        internal static string PlaybackTab_FastForward {
            get {
                return ResourceManager.GetString("PlaybackTab_FastForward", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1 képkocka előre léptetés.
        /// </summary>
        internal static string PlaybackTab_FrameStepForward {
            get {
                return ResourceManager.GetString("PlaybackTab_FrameStepForward", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1 kép visszafelé lépése.
        /// </summary>
        internal static string PlaybackTab_FrameStepReverse {
            get {
                return ResourceManager.GetString("PlaybackTab_FrameStepReverse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1 képkocka visszafelé ugrás.
        /// </summary>
        internal static string PlaybackTab_GoBack1Frame {
            get {
                return ResourceManager.GetString("PlaybackTab_GoBack1Frame", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1 képkocka előre ugrás.
        /// </summary>
        internal static string PlaybackTab_GoForward1Frame {
            get {
                return ResourceManager.GetString("PlaybackTab_GoForward1Frame", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Szünet.
        /// </summary>
        internal static string PlaybackTab_Pause {
            get {
                return ResourceManager.GetString("PlaybackTab_Pause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lejátszás.
        /// </summary>
        internal static string PlaybackTab_Play {
            get {
                return ResourceManager.GetString("PlaybackTab_Play", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 4X.
        /// </summary>
        internal static string PlaybackTab_PlaybackSpeed {
            get {
                return ResourceManager.GetString("PlaybackTab_PlaybackSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Felvétel.
        /// </summary>
        internal static string PlaybackTab_Record {
            get {
                return ResourceManager.GetString("PlaybackTab_Record", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vissza.
        /// </summary>
        internal static string PlaybackTab_Rewind {
            get {
                return ResourceManager.GetString("PlaybackTab_Rewind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Váltás felbontásra.
        /// </summary>
        internal static string PlaybackTab_ToggleHigh {
            get {
                return ResourceManager.GetString("PlaybackTab_ToggleHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Váltás élő felvételre.
        /// </summary>
        internal static string PlaybackTab_ToggleLive {
            get {
                return ResourceManager.GetString("PlaybackTab_ToggleLive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Váltás alacsony felbontásra.
        /// </summary>
        internal static string PlaybackTab_ToggleLow {
            get {
                return ResourceManager.GetString("PlaybackTab_ToggleLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lejátszás/szünet váltás.
        /// </summary>
        internal static string PlaybackTab_TogglePlayPause {
            get {
                return ResourceManager.GetString("PlaybackTab_TogglePlayPause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Novel &apos;rögzítési&apos; késválógetésnél –  Visszatekerés.
        /// </summary>
        internal static string PlaybackTabPage_UnableToRecordWhileRewinding {
            get {
                return ResourceManager.GetString("PlaybackTabPage_UnableToRecordWhileRewinding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A szinkronizálás {0}, {1}, vagy {2} lehet.
        /// </summary>
        internal static string Polling_IntervalValidation_Days {
            get {
                return ResourceManager.GetString("Polling_IntervalValidation_Days", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A szinkronizálás {0}, {1}, vagy {2} lehet.
        /// </summary>
        internal static string Polling_IntervalValidation_Hours {
            get {
                return ResourceManager.GetString("Polling_IntervalValidation_Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A szinkronizálás {0}, {1}, vagy {2} lehet.
        /// </summary>
        internal static string Polling_IntervalValidation_Minutes {
            get {
                return ResourceManager.GetString("Polling_IntervalValidation_Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A szinkronizálás {0}, {1}, vagy {2} lehet.
        /// </summary>
        internal static string Polling_IntervalValidation_Seconds {
            get {
                return ResourceManager.GetString("Polling_IntervalValidation_Seconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Az élettartam a Diagnosztikai lekérdezési időtartamot &gt;= a kiindulási időtartam intervallumához.
        /// </summary>
        internal static string PollingServiceTab_BadAlarmLifecycle {
            get {
                return ResourceManager.GetString("PollingServiceTab_BadAlarmLifecycle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnosztika intervalluma.
        /// </summary>
        internal static string PollingServiceTab_DiagnosticInterval {
            get {
                return ResourceManager.GetString("PollingServiceTab_DiagnosticInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnosztika élettartama.
        /// </summary>
        internal static string PollingServiceTab_DiagnosticLifeSpan {
            get {
                return ResourceManager.GetString("PollingServiceTab_DiagnosticLifeSpan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnosztika szolgáltatás beállításai.
        /// </summary>
        internal static string PollingServiceTab_DiagnosticServiceSettings {
            get {
                return ResourceManager.GetString("PollingServiceTab_DiagnosticServiceSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnosztika időpontja.
        /// </summary>
        internal static string PollingServiceTab_DiagnosticStartTimeOfDay {
            get {
                return ResourceManager.GetString("PollingServiceTab_DiagnosticStartTimeOfDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email hallgató port.
        /// </summary>
        internal static string PollingServiceTab_EmailListenerPort {
            get {
                return ResourceManager.GetString("PollingServiceTab_EmailListenerPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Igény élettartama nem szabad kisebb, mint a kezdési idő eltérése.
        /// </summary>
        internal static string PollingServiceTab_InvalidLifecycle {
            get {
                return ResourceManager.GetString("PollingServiceTab_InvalidLifecycle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Élettartam beállítások.
        /// </summary>
        internal static string PollingServiceTab_LifeSpanSettings {
            get {
                return ResourceManager.GetString("PollingServiceTab_LifeSpanSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Figyelmeztetés élettartama.
        /// </summary>
        internal static string PollingServiceTab_NotificationLifeSpan {
            get {
                return ResourceManager.GetString("PollingServiceTab_NotificationLifeSpan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Igény élettartama.
        /// </summary>
        internal static string PollingServiceTab_NotificationRequestLifeSpan {
            get {
                return ResourceManager.GetString("PollingServiceTab_NotificationRequestLifeSpan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Figyelmeztetés szolgáltatás beállításai.
        /// </summary>
        internal static string PollingServiceTab_NotificationServiceSettings {
            get {
                return ResourceManager.GetString("PollingServiceTab_NotificationServiceSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} nem lehet üres vagy negatív.
        /// </summary>
        internal static string PollingServiceTab_StatusBadFormat1 {
            get {
                return ResourceManager.GetString("PollingServiceTab_StatusBadFormat1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rendben.
        /// </summary>
        internal static string PollingServiceTab_StatusOK {
            get {
                return ResourceManager.GetString("PollingServiceTab_StatusOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TCP hallgató port.
        /// </summary>
        internal static string PollingServiceTab_TcpListenerPort {
            get {
                return ResourceManager.GetString("PollingServiceTab_TcpListenerPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frissítés szolgáltatási beállítások sikeresen mentve.
        /// </summary>
        internal static string PollingTabPage_SaveMessage {
            get {
                return ResourceManager.GetString("PollingTabPage_SaveMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Netra, Verzió: {0}.
        /// </summary>
        internal static string ProductNameWithVersion {
            get {
                return ResourceManager.GetString("ProductNameWithVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Javítsa az eszközt, hogy illeszkedjen az eszköz beállításaihoz?.
        /// </summary>
        internal static string Program_Connected {
            get {
                return ResourceManager.GetString("Program_Connected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TruNav címének eléréséhez nincs internetkapcsolat vagy a szerver leállt.. 
        ///Kapcsolódás egyetlen szerverhez.
        ///Név TruNavServer.
        /// </summary>
        internal static string Program_ConnectToServer {
            get {
                return ResourceManager.GetString("Program_ConnectToServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alkalmazás indítása.
        /// </summary>
        internal static string Program_LoadingApplication {
            get {
                return ResourceManager.GetString("Program_LoadingApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kijelentkezés.
        /// </summary>
        internal static string Program_LoggingOut {
            get {
                return ResourceManager.GetString("Program_LoggingOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Készülék&lt;-összehasonlítás &gt;= &lt;szerver konfigurálás.
        /// </summary>
        internal static string ProgressPopup_Progress {
            get {
                return ResourceManager.GetString("ProgressPopup_Progress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Haladás.
        /// </summary>
        internal static string ProgressPopup_ProgressPopup {
            get {
                return ResourceManager.GetString("ProgressPopup_ProgressPopup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nem sikerült csatlakozni a PTZ szolgáltatáshoz.
        /// </summary>
        internal static string PTZ_CannotConnect {
            get {
                return ResourceManager.GetString("PTZ_CannotConnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Csatlakozás a PTZ vezérlőjéhez.
        /// </summary>
        internal static string PTZ_LegacyConnectingToPTZ {
            get {
                return ResourceManager.GetString("PTZ_LegacyConnectingToPTZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Biztos, hogy törli a „{0}” sorozatot?.
        /// </summary>
        internal static string PTZSequence_AreYouSureYouWantToDeleteSequence {
            get {
                return ResourceManager.GetString("PTZSequence_AreYouSureYouWantToDeleteSequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Válasszon másik Sorozat nevet.
        /// </summary>
        internal static string PTZSequence_ChooseAnotherSequenceName {
            get {
                return ResourceManager.GetString("PTZSequence_ChooseAnotherSequenceName", resourceCulture);
            }
        }
    }
}
