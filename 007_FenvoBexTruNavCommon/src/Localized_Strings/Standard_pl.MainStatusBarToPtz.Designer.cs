namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_pl {
        
        /// <summary>
        ///   Looks up a localized string similar to Użyj cienowanie piksel kolor.
        /// </summary>
        internal static string MainStatusBar_MachineSettings_UsePixelShader {
            get {
                return ResourceManager.GetString("MainStatusBar_MachineSettings_UsePixelShader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sieć.
        /// </summary>
        internal static string MainStatusBar_Network {
            get {
                return ResourceManager.GetString("MainStatusBar_Network", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proporcje obrazu.
        /// </summary>
        internal static string MainStatusBar_UserSettings_AspectRatio {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_AspectRatio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Imię.
        /// </summary>
        internal static string MainStatusBar_UserSettings_FirstName {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_FirstName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nazwisko.
        /// </summary>
        internal static string MainStatusBar_UserSettings_LastName {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_LastName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notyfikator dźwięku.
        /// </summary>
        internal static string MainStatusBar_UserSettings_Notifier_Sound {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_Notifier_Sound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telefon.
        /// </summary>
        internal static string MainStatusBar_UserSettings_Phone {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_Phone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone Ext..
        /// </summary>
        internal static string MainStatusBar_UserSettings_Phone_Ext {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_Phone_Ext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Podgląd dźwięku.
        /// </summary>
        internal static string MainStatusBar_UserSettings_Preview_Sound {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_Preview_Sound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        internal static string MainStatusBar_UserSettings_Text {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profil użytkownika.
        /// </summary>
        internal static string MainStatusBar_UserSettings_UserProfileInfo {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_UserProfileInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Po dopasowanie.
        /// </summary>
        internal static string MatchingTextDialog_FindMatching {
            get {
                return ResourceManager.GetString("MatchingTextDialog_FindMatching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Znajdź dopasowanie tekstu.
        /// </summary>
        internal static string MatchingTextDialog_FindMatchingText {
            get {
                return ResourceManager.GetString("MatchingTextDialog_FindMatchingText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brakuje pasujący tekst.
        /// </summary>
        internal static string MatchingTextDialog_MissingMatchingText {
            get {
                return ResourceManager.GetString("MatchingTextDialog_MissingMatchingText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Menedżer połączenia.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_ConnectionManager {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_ConnectionManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Odmówiono połączenia.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_DeniedRequest {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_DeniedRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Siła.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_Force {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_Force", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Siła połączenia.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_ForcingConnection {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_ForcingConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;h2&gt;Połączenia Przekroczyły liczbę dozwoloną.&lt;/h2&gt;.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_Header {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;h2&gt;Osiągnięto Maksymalną liczbę połączeń&lt;/h2&gt;&lt;p&gt;Aplikacja ma maksymalną liczbę dozwolonych połączeń użytkowników. Podaj opcje poniżej aby wymusić połączenie użytkownika i rozłączyć inną użytkownikowi.&lt;/p&gt;&lt;p&gt;Użytkownik, który otrzymuje rozłączył prośba zostanie wyświetlony monit o akceptację lub odmowę  [Reszta string was truncated]&quot;;.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_Message {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Użytkownik {0} został wylogowany z powodu wymuszone połączenia z {1}.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_MessageLog {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_MessageLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proszę wybrać połączenie.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_PleaseSelectAConnection {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_PleaseSelectAConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to proszę czekać.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_PleaseWait {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_PleaseWait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zapytanie.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_Request {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_Request", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zapytanie o połączenie.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_RequestingConnection {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_RequestingConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maksymalna Liczba połączeń osiągnięta; Transferu Sesji jest wyłączony.
        /// </summary>
        internal static string MaxConnectionsReachedTransferNotAllowed {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedTransferNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nie można połączyć się ponieważ urządzenie osiągnęło połączenia maksymalne. Proszę sprawdzić dostępność i spróbuj ponownie.
        /// </summary>
        internal static string MaxDeviceConnectionsReachedException_Text {
            get {
                return ResourceManager.GetString("MaxDeviceConnectionsReachedException_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Przerwij.
        /// </summary>
        internal static string MessageBox_Abort {
            get {
                return ResourceManager.GetString("MessageBox_Abort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ponów próbę.
        /// </summary>
        internal static string MessageBox_Retry {
            get {
                return ResourceManager.GetString("MessageBox_Retry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tryb ulubione &apos;{0}&apos; nie można zmienić nazwy ponieważ tryb też znajduje się w nazwie.
        /// </summary>
        internal static string NavigatorPanel_FavoriteNotRenamedBecauseNotUnique {
            get {
                return ResourceManager.GetString("NavigatorPanel_FavoriteNotRenamedBecauseNotUnique", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Błąd podczas wykonywania diagnostyki dla = {0}.
        /// </summary>
        internal static string NavigatorPanel_RunDiagnosticError {
            get {
                return ResourceManager.GetString("NavigatorPanel_RunDiagnosticError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Postępuj diagnostykę administratora.
        /// </summary>
        internal static string NavigatorPanel_RunDiagnostics {
            get {
                return ResourceManager.GetString("NavigatorPanel_RunDiagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dodaj urządzenie.
        /// </summary>
        internal static string NavigatorTreeGrid_AddingDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_AddingDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dodaj urządzenie..
        /// </summary>
        internal static string NavigatorTreeGrid_AddingDevicedot {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_AddingDevicedot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Skonfiguruj kamera.
        /// </summary>
        internal static string NavigatorTreeGrid_Camera_ConfigureCamera {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Camera_ConfigureCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Usuń kamera.
        /// </summary>
        internal static string NavigatorTreeGrid_Camera_DeleteCamera {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Camera_DeleteCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zmień nazwę kamery.
        /// </summary>
        internal static string NavigatorTreeGrid_Camera_RenameCamera {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Camera_RenameCamera", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Czy na pewno chcesz usunąć tę sekwencję '{0}'?.
        /// </summary>
        internal static string NavigatorTreeGrid_Delete01 {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Delete01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Usuń urządzenie.
        /// </summary>
        internal static string NavigatorTreeGrid_DeleteDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Usuń folder urządzenia.
        /// </summary>
        internal static string NavigatorTreeGrid_DeleteDeviceFolder {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteDeviceFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Usuń sekwencji.
        /// </summary>
        internal static string NavigatorTreeGrid_DeleteSequence {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteSequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Skonfiguruj urządzenie.
        /// </summary>
        internal static string NavigatorTreeGrid_Device_ConfigureDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Device_ConfigureDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Urządzenie zrestartować.
        /// </summary>
        internal static string NavigatorTreeGrid_Device_RebootDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Device_RebootDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rozpocząć nagranie wideo.
        /// </summary>
        internal static string NavigatorTreeGrid_Device_StartRecording {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Device_StartRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Istnieje już urządzenie z tym adresem sieci.
        /// </summary>
        internal static string NavigatorTreeGrid_DeviceTheSameDeviceAddress {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeviceTheSameDeviceAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nowy Camera Sekwencji.
        /// </summary>
        internal static string NavigatorTreeGrid_NewCameraSequence {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_NewCameraSequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nowy Folder Urządzenie.
        /// </summary>
        internal static string NavigatorTreeGrid_NewDeviceFolder {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_NewDeviceFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Urządzenie Zmień nazwę.
        /// </summary>
        internal static string NavigatorTreeGrid_RenameDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_RenameDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zmień nazwę folder urządzenia.
        /// </summary>
        internal static string NavigatorTreeGrid_RenameDeviceFolder {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_RenameDeviceFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zmień nazwę sekwencji.
        /// </summary>
        internal static string NavigatorTreeGrid_RenameSequence {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_RenameSequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Obsłużona prośba.
        /// </summary>
        internal static string NavigatorTreeGrid_RequestHandled {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_RequestHandled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Postępuj diagnostykę administratora.
        /// </summary>
        internal static string NavigatorTreeGrid_RunDiagnostics {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_RunDiagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nie można połączyć się.
        /// </summary>
        internal static string NavigatorTreeGrid_UnableToConnect {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_UnableToConnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nieobsłużona prośba.
        /// </summary>
        internal static string NavigatorTreeGrid_UnhandledRequest {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_UnhandledRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zobacz sekwencję.
        /// </summary>
        internal static string NavigatorTreeGrid_ViewSequence {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_ViewSequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ulubione.
        /// </summary>
        internal static string NavPanel_Favorites {
            get {
                return ResourceManager.GetString("NavPanel_Favorites", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nawigator.
        /// </summary>
        internal static string NavPanel_Navigator {
            get {
                return ResourceManager.GetString("NavPanel_Navigator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proszę wybrać następujące KRYTERIA.
        /// </summary>
        internal static string NavPanel_PleaseSelectCriteria {
            get {
                return ResourceManager.GetString("NavPanel_PleaseSelectCriteria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pokaż.
        /// </summary>
        internal static string NavPanel_Show {
            get {
                return ResourceManager.GetString("NavPanel_Show", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wyświetla foldery.
        /// </summary>
        internal static string NavPanel_ShowFolders {
            get {
                return ResourceManager.GetString("NavPanel_ShowFolders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wyczyść filtr.
        /// </summary>
        internal static string NavPanelFavorites_ClearFilters {
            get {
                return ResourceManager.GetString("NavPanelFavorites_ClearFilters", resourceCulture);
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
        ///   Looks up a localized string similar to Powiadomienie o kamera.
        /// </summary>
        internal static string NodeType_CameraNotification {
            get {
                return ResourceManager.GetString("NodeType_CameraNotification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sekwencji.
        /// </summary>
        internal static string NodeType_CameraSequence {
            get {
                return ResourceManager.GetString("NodeType_CameraSequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Urządzenie.
        /// </summary>
        internal static string NodeType_Device {
            get {
                return ResourceManager.GetString("NodeType_Device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Urządzenie Folder.
        /// </summary>
        internal static string NodeType_DeviceFolder {
            get {
                return ResourceManager.GetString("NodeType_DeviceFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Urządzenie Powiadomienie.
        /// </summary>
        internal static string NodeType_DeviceNotification {
            get {
                return ResourceManager.GetString("NodeType_DeviceNotification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grupy.
        /// </summary>
        internal static string NodeType_Groups {
            get {
                return ResourceManager.GetString("NodeType_Groups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Foldery urządzeń.
        /// </summary>
        internal static string NodeType_RootDeviceFolder {
            get {
                return ResourceManager.GetString("NodeType_RootDeviceFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serwer.
        /// </summary>
        internal static string NodeType_Server {
            get {
                return ResourceManager.GetString("NodeType_Server", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Użytkownik.
        /// </summary>
        internal static string NodeType_Users {
            get {
                return ResourceManager.GetString("NodeType_Users", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Potwierdź.
        /// </summary>
        internal static string FormNotifier_DataGridViewColumnNotificationAcknowledge {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnNotificationAcknowledge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Potwierdź Wszystkie.
        /// </summary>
        internal static string NotifierPanel_AcknowledgeAll {
            get {
                return ResourceManager.GetString("NotifierPanel_AcknowledgeAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Potwierdzono przez.
        /// </summary>
        internal static string NotifierPanel_AcknowledgedBy {
            get {
                return ResourceManager.GetString("NotifierPanel_AcknowledgedBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nazwa kamery.
        /// </summary>
        internal static string NotifierPanel_CameraName {
            get {
                return ResourceManager.GetString("NotifierPanel_CameraName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Potwierdź wszystkie powiadomienia.
        /// </summary>
        internal static string NotifierPanel_ConfirmAcknowledgeAll {
            get {
                return ResourceManager.GetString("NotifierPanel_ConfirmAcknowledgeAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nazwa urządzenia.
        /// </summary>
        internal static string NotifierPanel_DeviceName {
            get {
                return ResourceManager.GetString("NotifierPanel_DeviceName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brak dostępu przez Urządzenie do odczytu powiadomienia.
        /// </summary>
        internal static string NotifierPanel_NoAccess {
            get {
                return ResourceManager.GetString("NotifierPanel_NoAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Powiadomienie o kodzie.
        /// </summary>
        internal static string NotifierPanel_NotificationCode {
            get {
                return ResourceManager.GetString("NotifierPanel_NotificationCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Powiadomienie.
        /// </summary>
        internal static string NotifierPanel_Notifier {
            get {
                return ResourceManager.GetString("NotifierPanel_Notifier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Czas rozpoczęcia.
        /// </summary>
        internal static string NotifierPanel_StartTime {
            get {
                return ResourceManager.GetString("NotifierPanel_StartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nieobsłużona kolumna.
        /// </summary>
        internal static string NotifierPanel_UnhandledColumn {
            get {
                return ResourceManager.GetString("NotifierPanel_UnhandledColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Szukaj wszystkich.
        /// </summary>
        internal static string NotifierPanel_What_SearchAll {
            get {
                return ResourceManager.GetString("NotifierPanel_What_SearchAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected Powtórzyć Automatyk.
        /// </summary>
        internal static string NotifierPanel_What_ViewLive {
            get {
                return ResourceManager.GetString("NotifierPanel_What_ViewLive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Potwierdzone.
        /// </summary>
        internal static string NotifierSentenceBuilder_Ack {
            get {
                return ResourceManager.GetString("NotifierSentenceBuilder_Ack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uwierzytelnienia.
        /// </summary>
        internal static string NotifierSentenceBuilder_AuthenticateLock {
            get {
                return ResourceManager.GetString("NotifierSentenceBuilder_AuthenticateLock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aktywowano urządzenie.
        /// </summary>
        internal static string NotifierSentenceBuilder_DevicePoweredUp {
            get {
                return ResourceManager.GetString("NotifierSentenceBuilder_DevicePoweredUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Błąd dysku.
        /// </summary>
        internal static string NotifierSentenceBuilder_DiskFailed {
            get {
                return ResourceManager.GetString("NotifierSentenceBuilder_DiskFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nagrania wideo.
        /// </summary>
        internal static string NotifierSentenceBuilder_VideoErased {
            get {
                return ResourceManager.GetString("NotifierSentenceBuilder_VideoErased", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wartość.
        /// </summary>
        internal static string NumericInputDialog_Value {
            get {
                return ResourceManager.GetString("NumericInputDialog_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wybierz datę i godzinę.
        /// </summary>
        internal static string OnDateTimeDialog_SelectDateTime {
            get {
                return ResourceManager.GetString("OnDateTimeDialog_SelectDateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zaznacz Wszystkie.
        /// </summary>
        internal static string PermissionCodeEnum_AcknowledgeNotifications {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_AcknowledgeNotifications", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zmień konfigurację.
        /// </summary>
        internal static string PermissionCodeEnum_ConfigureServer {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ConfigureServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eksport wideo.
        /// </summary>
        internal static string PermissionCodeEnum_ExportVideo {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ExportVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zarządzaj urządzenia foldery.
        /// </summary>
        internal static string PermissionCodeEnum_ManageDeviceFolders {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ManageDeviceFolders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zarządzaj cyfrowych urządzeń wideo.
        /// </summary>
        internal static string PermissionCodeEnum_ManageDevices {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ManageDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zarządzaj użytkownikami i uprawnienia.
        /// </summary>
        internal static string PermissionCodeEnum_ManagerUsersPermissions {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ManagerUsersPermissions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Żaden/żadna/żadne.
        /// </summary>
        internal static string PermissionCodeEnum_None {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wyświetl urządzenie.
        /// </summary>
        internal static string PermissionCodeEnum_ViewDeviceDiagnostics {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ViewDeviceDiagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zobacz dysk.
        /// </summary>
        internal static string PermissionCodeEnum_ViewDiskAnalysis {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ViewDiskAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wyświetl powiadomienia.
        /// </summary>
        internal static string PermissionCodeEnum_ViewNotifications {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ViewNotifications", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Oglądaj wideo.
        /// </summary>
        internal static string PermissionCodeEnum_WatchVideo {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_WatchVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Oglądaj wideo HBW.
        /// </summary>
        internal static string PermissionCodeEnum_WatchVideoHBW {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_WatchVideoHBW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wstrzymaj.
        /// </summary>
        internal static string PermissionListControl_Override {
            get {
                return ResourceManager.GetString("PermissionListControl_Override", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zawartość nawigacyjna została zmieniona przez administratora.  
        ///Spróbuj jeszcze raz lub odwołaj wszelkie zmiany lokalne.
        ///Jeśli powtarza się ten problem, należy skontaktować się z administratorem systemu..
        /// </summary>
        internal static string PermissionMgmt_NavContentChanged {
            get {
                return ResourceManager.GetString("PermissionMgmt_NavContentChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zaawansowane.
        /// </summary>
        internal static string PermissionsModelEnum_Advanced {
            get {
                return ResourceManager.GetString("PermissionsModelEnum_Advanced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Proste.
        /// </summary>
        internal static string PermissionsModelEnum_Simple {
            get {
                return ResourceManager.GetString("PermissionsModelEnum_Simple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bieżący użytkownik uzyskał dostęp do zarządzania urządzeniami i Udział w uprawnieniach.
        /// </summary>
        internal static string PermissionToolTip_Advanced_AcknowledgeNotifications_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_AcknowledgeNotifications_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bieżący użytkownik ma dostęp do przeglądania i zarządzania konfiguracji serwera.  Ogólnie uzyskać dostępu do modyfikacji konfiguracji serwera w jednym lub więcej z następujących obszarów.  (Podatność ADMIN1B)
        ///
        ///PORADNIA DO REALIZACJI ZADAŃ
        /// Zarządzaj użytkownikami i uprawnienia, zarządzanie cyfrowych urządzeń wideo, zarządzanie urządzenia foldery,
        ///Oglądaj wideo, zarządzanie uprawnieniami użytkownika, zarządzanie systemem urządzenia, zarządzania systemem sekwencji i zarządzanie eksportem wideo.
        /// </summary>
        internal static string PermissionToolTip_Advanced_ConfigureServer_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ConfigureServer_Allowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bieżący użytkownik nie ma dostępu do modyfikacji konfiguracji serwera..
        /// </summary>
        internal static string PermissionToolTip_Advanced_ConfigureServer_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ConfigureServer_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bieżący użytkownik nie jest dozwolone eksport nagrań wideo.  (Susceptibility administrator5A)
        ///
        ///PORADNIA DO REALIZACJI ZADAŃ
        /// Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; kamery i sekwencje &gt; Export
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; urządzenia i foldery &gt; Export
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; ról &gt; kamery i sekwencje &gt; Export
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; ról &gt; urządzenia i foldery &gt; Export
        /// </summary>
        internal static string PermissionToolTip_Advanced_ExportVideo_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ExportVideo_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bieżący użytkownik nie jest dozwolone zarządzać urządzenia foldery (dodawanie nowych folderów urządzenia, zmiany nazwy folderu urządzenia i zwalnianie urządzenia folderów).  (Podatność ADMIN3A)
        ///
        ///PORADNIA DO REALIZACJI ZADAŃ
        /// Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; kamery i sekwencje &gt; Zarządzaj urządzenie Foldery
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; urządzenia i foldery &gt; Zarządzaj urządzenie Foldery
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; ról &gt; kamery i sekwencje &gt; Zarządzaj urządzenie Foldery
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; ról &gt; urządzenia i foldery &gt; Zarządzaj urządzenie Foldery
        /// </summary>
        internal static string PermissionToolTip_Advanced_ManageDeviceFoldersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ManageDeviceFoldersPermissions_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bieżący użytkownik nie jest dozwolone zarządzania dysków wideo.  (Podatność ADMIN2A)
        ///
        ///PORADNIA DO REALIZACJI ZADAŃ
        /// Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; kamery i sekwencje &gt; Zarządzaj cyfrowych urządzeń wideo
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; urządzenia i foldery &gt; Zarządzaj cyfrowych urządzeń wideo
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; roli &gt; kamery i sekwencje &gt; Zarządzaj cyfrowych urządzeń wideo
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; roli &gt; urządzenia i foldery &gt; Zarządzaj cyfrowych urządzeń wideo
        /// </summary>
        internal static string PermissionToolTip_Advanced_ManageDevicesPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ManageDevicesPermissions_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bieżący użytkownik nie jest dozwolone zarządzanie innych użytkowników i ich Udział w uprawnieniach.  (Podatność ADMIN1A)
        ///
        ///PORADNIA DO REALIZACJI ZADAŃ
        /// Serwer edycji&gt; użytkownicy i uprawnienia&gt;użytkownika&gt; Cameras&gt; Zarządzać użytkownikami i uprawnienia
        ///Serwer edycji&gt; użytkownicy i uprawnienia&gt; Użytkownik &gt; Urządzenia i foldery&gt; Zarządzać użytkownikami i uprawnienia
        ///Serwer edycji&gt; użytkownicy i uprawnienia&gt; rola&gt; Cameras&gt; Zarządzać użytkownikami i uprawnienia
        ///Serwer edycji&gt; użytkowników i upoważnień&gt; roli&gt; urządzeń i folderów&gt; Zarządzać użytkownikami i uprawnien [Reszta string was truncated]&quot;;.
        /// </summary>
        internal static string PermissionToolTip_Advanced_ManagerUsersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ManagerUsersPermissions_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bieżący użytkownik nie jest dozwolone zaawansowany widok dysków wideo analities co obejmuje np. metadanych i w przyszłości statystyk użycia dysku.  (Podatność ADMIN2B)
        ///
        ///PORADNIA DO REALIZACJI ZADAŃ
        /// Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; kamery i sekwencje &gt; Widok dysku analizy
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; urządzenia i foldery &gt; Widok dysku analizy
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; roli &gt; kamery i sekwencje &gt; Widok dysku analizy
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; roli &gt; urządzenia i foldery &gt; Widok dysku analizy
        /// </summary>
        internal static string PermissionToolTip_Advanced_ViewDiskAnalysis_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ViewDiskAnalysis_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bieżący użytkownik ma dostęp do wyświetlania powiadomień dla camveras i sekwencji, do którego biegnie. Oprócz widzenia tabeli wszystkich połączonych urządzeń i wszelkich innych uprawnień dotyczących powiadomień jest wymagane, aby zobaczyć powiadomienia (np. potwierdzenie, Szukaj wszystkich, Wybierz powtórzenie na żywo).  SCHEDULLED Federacja. Tylko bieżący serwer
        ///Użytkownik będzie mógł zobaczyć powiadomienia dla wszystkich urządzeń, na które użytkownik lub jego role mają uprawnienia (Watch wideo, zarządzać urządzenia foldery itd.)  (Susceptibility GNL1)
        ///
        ///PORADNIA DO REALIZACJI ZADAŃ
        /// Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; kamery i sekwencje &gt; Wyświetl &gt; Wyświetl powiadomienia
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; urządzenia i foldery &gt; Wyświetl &gt; Wyświetl powiadomienia
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; roli &gt; kamery i sekwencje &gt; Wyświetl &gt; Wyświetl powiadomienia
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; roli &gt; urządzenia i foldery &gt; Wyświetl &gt; Wyświetl powiadomienia
        ///Aby wyświetlić listę urządzeń
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; serwery &gt; Obrzeż TVT Wyświetl powiadomienia &apos;Set&gt; &lt;serwer&gt; &gt; Wyświetl powiadomienia
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; roli &gt; serwery &gt; OBRZEŻ [Reszta string was truncated]&quot;;.
        /// </summary>
        internal static string PermissionToolTip_Advanced_ViewNotifications_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ViewNotifications_Allowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bieżący użytkownik nie jest widząc powiadomień służących do urządzeń, do których Bieżący użytkownik ma dostęp.Użytkownik może nie widzieć nic w panelu powiadomień, a nawet używając Powiadamiający bezpośrednio, aby to, co będzie wyglądało żadnych powiadomień.                                                                                                                                                                                                                                                                                                                                                                                                           [Reszta string was truncated]&quot;;.
        /// </summary>
        internal static string PermissionToolTip_Advanced_ViewNotifications_Denied {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ViewNotifications_Denied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        internal static string PermissionToolTip_Advanced_ViewNotifications_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ViewNotifications_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bieżący użytkownik nie jest dozwolone oglądać powiadomienia kamery. Oprócz widzenia tabeli wszystkich połączonych urządzeń i wszelkich innych uprawnień dotyczących powiadomień jest wymagane, aby zobaczyć powiadomienia (np. potwierdzenie, Szukaj wszystkich, Wybierz powtórzenie na żywo).  (Przyjęcie SUS1B)
        ///
        ///PORADNIA DO REALIZACJI ZADAŃ
        /// Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; kamery i sekwencje &gt; Wyświetl &gt; Zobacz powiadomienia kamery
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; urządzenia i foldery &gt; Wyświetl &gt; Zobacz powiadomienia kamery
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; roli &gt; kamery i sekwencje &gt; Wyświetl &gt; Zobacz powiadomienia kamery
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; roli &gt; urządzenia i foldery &gt; Wyświetl &gt; Zobacz powiadomienia kamery
        ///Aby wyświetlić listę urządzeń
        ///   [... string was truncated at 16384 characters]
        /// </summary>
        internal static string PermissionToolTip_Advanced_WatchVideo_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_WatchVideo_Allowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bieżący użytkownik ma dostęp do widoku kamer i sekwencji GalteBex to, co oznacza, że użytkownik ma prawo do oglądania urządzeń nagrywania transmisji GalteBex.  Użytkownik może wyświetlać obrazy z dowolnego obiektywu, że sumy w tych urządzeń.  Na przykład, jeśli serwer ma un rejestrator wideo GalteBex (DVR), który zarejestrował osiem urządzeń, użytkownik będzie mógł przeglądać jedno lub wszystkie z urządzeń na żywo i cofania, a także eksportować wszelkie zarejestrowane wideo z tych urządzeń.  Ponadto zostanie oświetlona urządzenia na Urządzenia ekranu powiadomienia (patrz uprawnienia urządzeń).  (Przyjęcie VIEW1)
        ///
        ///PORADNIA DO REALIZACJI ZADAŃ
        /// Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; kamery i sekwencje &gt; Wyświetl &gt; Obejrzyj wideo
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; urządzenia i foldery &gt; Wyświetl &gt; Obejrzyj wideo
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; roli &gt; kamery i sekwencje &gt; Wyświetl &gt; Obejrzyj wideo
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; roli &gt; urządzenia i foldery &gt; Wyświetl &gt; Obejrzyj wideo
        /// </summary>
        internal static string PermissionToolTip_Advanced_WatchVideo_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_WatchVideo_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bieżący użytkownik oglądanie nie jest dozwolone wideo na HBW monitory.  (Susceptibility VIEW2)
        ///
        ///PORADNIA DO REALIZACJI ZADAŃ
        /// Serwer edycji&gt; użytkownicy i uprawnienia&gt; Użytkownik&gt; kamery i sekwencje&gt; Wyświetl HBW&gt; Obejrzyj wideo
        ///Serwer edycji&gt; użytkownicy i uprawnienia&gt; Użytkownik&gt; urządzenia i foldery&gt; Wyświetl HBW&gt; Obejrzyj wideo
        ///Serwer edycji&gt; użytkownicy i uprawnienia&gt; rola&gt; kamery i sekwencje&gt; Wyświetl HBW&gt; Obejrzyj wideo
        ///Serwer edycji&gt; użytkownicy i uprawnienia&gt; rola&gt; urządzenia i foldery&gt; Wyświetl HBW&gt; Obejrzyj wideo
        /// </summary>
        internal static string PermissionToolTip_Advanced_WatchVideoHBW_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_WatchVideoHBW_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bieżący użytkownik nie jest dozwolone zarządzać użytkowników i ich udział w uprawnieniach.  (Podatność ADMIN1B)
        ///
        ///PORADNIA DO REALIZACJI ZADAŃ
        /// Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; kamery i sekwencje &gt; Zarządzaj użytkownikami i uprawnienia
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; urządzenia i foldery &gt; Zarządzaj użytkownikami i uprawnienia
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; roli &gt; kamery i sekwencje &gt; Zarządzaj użytkownikami i uprawnienia
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; roli &gt; urządzenia i foldery &gt; Zarządzaj użytkownikami i uprawnienia
        /// </summary>
        internal static string PermissionToolTip_Simple_AcknowledgeNotifications_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_AcknowledgeNotifications_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bieżący użytkownik ma dostęp do przeglądania i zarządzania konfiguracji serwera.  Ogólnie uzyskać dostępu do modyfikacji konfiguracji serwera w jednym lub więcej z następujących obszarów.  (Podatność ADMIN1)
        ///
        ///PORADNIA DO REALIZACJI ZADAŃ
        /// Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; kamery i sekwencje &gt; Zarządzaj użytkownikami i uprawnienia
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; kamery i sekwencje &gt; zarządzanie cyfrowych urządzeń wideo
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; kamery i sekwencje &gt; Zarządzaj urządzenie Foldery
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; kamery i sekwencje &gt; Zarządzaj użytkownikami i uprawnienia
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; kam [Reszta string was truncated]&quot;;.
        /// </summary>
        internal static string PermissionToolTip_Simple_ConfigureServer_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ConfigureServer_Allowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bieżący użytkownik nie jest dozwolone eksport nagrań wideo..
        /// </summary>
        internal static string PermissionToolTip_Simple_ExportVideo_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ExportVideo_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bieżący użytkownik nie jest dozwolone zarządzać urządzenia foldery (dodawanie nowych folderów urządzenia, zmiany nazwy folderu urządzenia i zwalnianie urządzenia folderów).  .
        /// </summary>
        internal static string PermissionToolTip_Simple_ManageDeviceFoldersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ManageDeviceFoldersPermissions_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bieżący użytkownik nie jest dozwolone zarządzania dysków wideo.  (Podatność ADMIN2A)
        ///
        ///PORADNIA DO REALIZACJI ZADAŃ
        /// Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; kamery i sekwencje &gt; Zarządzaj użytkownikami i uprawnienia
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; kamery i sekwencje &gt; zarządzanie cyfrowych urządzeń wideo
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; kamery i sekwencje &gt; Zarządzaj urządzenie Foldery
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; kamery i sekwencje &gt; Zarządzaj użytkownikami i uprawnienia
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; Ur [Reszta string was truncated]&quot;;.
        /// </summary>
        internal static string PermissionToolTip_Simple_ManageDevicesPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ManageDevicesPermissions_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bieżący użytkownik nie jest dozwolone zarządzanie innych użytkowników i ich Udział w uprawnieniach.  (Podatność ADMIN1A)
        ///
        ///PORADNIA DO REALIZACJI ZADAŃ
        /// Serwer edycji&gt; użytkownicy i uprawnienia&gt;użytkownika&gt; Cameras&gt; Zarządzać użytkownikami i uprawnienia
        ///Serwer edycji&gt; użytkownicy i uprawnienia&gt; Użytkownik &gt; kamer&gt; Zarządzać cyfrowych urządzeń wideo
        ///Serwer edycji&gt; użytkownicy i uprawnienia&gt; Użytkownik &gt; Cameras&gt; Zarządzać urządzenia foldery
        ///Edytuj server&gt; użytkownicy i uprawnienia&gt; Użytkownik &gt; kamery&gt;ż zarządzania użytkownikami i uprawnienia
        ///Serwer edycji&gt; użytkownicy i uprawnienia&gt; Użytkownik &gt; Urządzenia [Reszta string was truncated]&quot;;.
        /// </summary>
        internal static string PermissionToolTip_Simple_ManagerUsersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ManagerUsersPermissions_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bieżący użytkownik nie jest dozwolone zaawansowany widok dysków wideo analities co obejmuje np. metadanych i w przyszłości statystyk użycia dysku..
        /// </summary>
        internal static string PermissionToolTip_Simple_ViewDiskAnalysis_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ViewDiskAnalysis_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bieżący użytkownik ma dostęp do wyświetlania powiadomień dla camveras i sekwencji, do którego biegnie.  Poza przeglądanie całej sieci urządzeń również na dowolnym innym urządzeniu powiązanych z uprawnień, ma urządzenia ( patrz uprawnienia urządzeń) jest wymagane do zobaczenia powiadomienia (np. potwierdzenie, Szukaj wszystkich, Wybierz powtórzenie na żywo).  (Przyjęcie View1N1A)
        ///
        ///PORADNIA DO REALIZACJI ZADAŃ
        /// Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; kamery i sekwencje &gt; Wyświetl &gt; Wyświetl powiadomienia
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; urządzenia i foldery &gt; Wyświetl &gt; Wyświetl powiadomienia
        /// </summary>
        internal static string PermissionToolTip_Simple_ViewNotifications_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ViewNotifications_Allowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bieżący użytkownik ma  dostęp do widoku kamer i sekwencji urządzenia GalteBex to, co oznacza, że użytkownik ma prawo do oglądania urządzeń nagrywania transmisji GalteBex.  Użytkownik może wyświetlać obrazy z dowolnego obiektywu, że sumy w tych urządzeń.  Na przykład, jeśli serwer ma un GalteBex urządzenie rejestrowe (DVR), który zarejestrował osiem urządzeń, użytkownik będzie mógł przeglądać jedno lub wszystkie z urządzeń (w tym odtwarzanie) i wywozu wszelkie nagrane wideo z tych urządzeń.  Ponadto zostanie oświetlona urządzenia na Urządzenia ekranu powiadomienia (patrz uprawnienia urządzeń).  (Przyjęcie VIEW1)
        ///
        ///PORADNIA DO REALIZACJI ZADAŃ
        /// Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; kamery i sekwencje &gt; Wyświetl &gt; Obejrzyj wideo
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; urządzenia i foldery &gt; Wyświetl &gt; Obejrzyj wideo
        /// </summary>
        internal static string PermissionToolTip_Simple_WatchVideo_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_WatchVideo_Allowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bieżący użytkownik oglądanie nie jest dozwolone wideo na HBW monitory.  (Susceptibility VIEW2)
        ///
        ///PORADNIA DO REALIZACJI ZADAŃ
        /// Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; kamery i sekwencje &gt; Widok HBW &gt; Obejrzyj wideo
        ///Edycja serwera &gt; użytkownicy i uprawnienia &gt; Użytkownik &gt; urządzenia i foldery &gt; Widok HBW &gt; Obejrzyj wideo
        /// </summary>
        internal static string PermissionToolTip_Simple_WatchVideoHBW_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_WatchVideoHBW_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Czarny i biały.
        /// </summary>
        internal static string PlaybackButton_BW {
            get {
                return ResourceManager.GetString("PlaybackButton_BW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Klt.
        /// </summary>
        internal static string PlaybackButton_Color {
            get {
                return ResourceManager.GetString("PlaybackButton_Color", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wysoki.
        /// </summary>
        internal static string PlaybackButton_High {
            get {
                return ResourceManager.GetString("PlaybackButton_High", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Na żywo.
        /// </summary>
        internal static string PlaybackButton_Live {
            get {
                return ResourceManager.GetString("PlaybackButton_Live", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Niski.
        /// </summary>
        internal static string PlaybackButton_Low {
            get {
                return ResourceManager.GetString("PlaybackButton_Low", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Szybkie przewijanie.
        /// </summary>
        internal static string PlaybackTab_FastForward {
            get {
                return ResourceManager.GetString("PlaybackTab_FastForward", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Idź Wstecz 1 Klatka.
        /// </summary>
        internal static string PlaybackTab_GoBack1Frame {
            get {
                return ResourceManager.GetString("PlaybackTab_GoBack1Frame", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Przejdź do 1 Klatka.
        /// </summary>
        internal static string PlaybackTab_GoForward1Frame {
            get {
                return ResourceManager.GetString("PlaybackTab_GoForward1Frame", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prędkość Odtwarzania:.
        /// </summary>
        internal static string PlaybackTab_PlaybackSpeed {
            get {
                return ResourceManager.GetString("PlaybackTab_PlaybackSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zapis.
        /// </summary>
        internal static string PlaybackTab_Record {
            get {
                return ResourceManager.GetString("PlaybackTab_Record", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zacznij od nowa.
        /// </summary>
        internal static string PlaybackTab_Rewind {
            get {
                return ResourceManager.GetString("PlaybackTab_Rewind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Przełącz Wysoki.
        /// </summary>
        internal static string PlaybackTab_ToggleHigh {
            get {
                return ResourceManager.GetString("PlaybackTab_ToggleHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Przełącz do transmisji na żywo.
        /// </summary>
        internal static string PlaybackTab_ToggleLive {
            get {
                return ResourceManager.GetString("PlaybackTab_ToggleLive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Przełącz Niski.
        /// </summary>
        internal static string PlaybackTab_ToggleLow {
            get {
                return ResourceManager.GetString("PlaybackTab_ToggleLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Przełącz Odtwórz/Wstrzymaj.
        /// </summary>
        internal static string PlaybackTab_TogglePlayPause {
            get {
                return ResourceManager.GetString("PlaybackTab_TogglePlayPause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nie można rejestrować podczas cofania.
        /// </summary>
        internal static string PlaybackTabPage_UnableToRecordWhileRewinding {
            get {
                return ResourceManager.GetString("PlaybackTabPage_UnableToRecordWhileRewinding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Musi być co najmniej {0}..
        /// </summary>
        internal static string Polling_IntervalValidation_Days {
            get {
                return ResourceManager.GetString("Polling_IntervalValidation_Days", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Musi być co najmniej {0}..
        /// </summary>
        internal static string Polling_IntervalValidation_Hours {
            get {
                return ResourceManager.GetString("Polling_IntervalValidation_Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Musi być co najmniej {}.
        /// </summary>
        internal static string Polling_IntervalValidation_Minutes {
            get {
                return ResourceManager.GetString("Polling_IntervalValidation_Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Musi być co najmniej {0}..
        /// </summary>
        internal static string Polling_IntervalValidation_Seconds {
            get {
                return ResourceManager.GetString("Polling_IntervalValidation_Seconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Można wybrać żadnych notyfikatorów za chwilą, jeśli jesteś na sieci i jeśli jest włączony alarm o użyciu panela numerycznego (bez cyfr).
        /// </summary>
        internal static string PollingServiceTab_BadAlarmLifecycle {
            get {
                return ResourceManager.GetString("PollingServiceTab_BadAlarmLifecycle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostyka Interwał.
        /// </summary>
        internal static string PollingServiceTab_DiagnosticInterval {
            get {
                return ResourceManager.GetString("PollingServiceTab_DiagnosticInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostyka Żywot.
        /// </summary>
        internal static string PollingServiceTab_DiagnosticLifeSpan {
            get {
                return ResourceManager.GetString("PollingServiceTab_DiagnosticLifeSpan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostyka ustawienia usługi.
        /// </summary>
        internal static string PollingServiceTab_DiagnosticServiceSettings {
            get {
                return ResourceManager.GetString("PollingServiceTab_DiagnosticServiceSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostyka Czas rozpoczęcia dzień.
        /// </summary>
        internal static string PollingServiceTab_DiagnosticStartTimeOfDay {
            get {
                return ResourceManager.GetString("PollingServiceTab_DiagnosticStartTimeOfDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email Listener Port.
        /// </summary>
        internal static string PollingServiceTab_EmailListenerPort {
            get {
                return ResourceManager.GetString("PollingServiceTab_EmailListenerPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nieprawidłowe życie.
        /// </summary>
        internal static string PollingServiceTab_InvalidLifecycle {
            get {
                return ResourceManager.GetString("PollingServiceTab_InvalidLifecycle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lifespan ustawienia.
        /// </summary>
        internal static string PollingServiceTab_LifeSpanSettings {
            get {
                return ResourceManager.GetString("PollingServiceTab_LifeSpanSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notyfikator Żywot.
        /// </summary>
        internal static string PollingServiceTab_NotificationLifeSpan {
            get {
                return ResourceManager.GetString("PollingServiceTab_NotificationLifeSpan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Żądanie Powiadomienia Żywot.
        /// </summary>
        internal static string PollingServiceTab_NotificationRequestLifeSpan {
            get {
                return ResourceManager.GetString("PollingServiceTab_NotificationRequestLifeSpan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Powiadomienie ustawienia usługi.
        /// </summary>
        internal static string PollingServiceTab_NotificationServiceSettings {
            get {
                return ResourceManager.GetString("PollingServiceTab_NotificationServiceSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stan jest zły format.
        /// </summary>
        internal static string PollingServiceTab_StatusBadFormat1 {
            get {
                return ResourceManager.GetString("PollingServiceTab_StatusBadFormat1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wszystko w porządku.
        /// </summary>
        internal static string PollingServiceTab_StatusOK {
            get {
                return ResourceManager.GetString("PollingServiceTab_StatusOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TCP Listener Port.
        /// </summary>
        internal static string PollingServiceTab_TcpListenerPort {
            get {
                return ResourceManager.GetString("PollingServiceTab_TcpListenerPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zapisane zostały ustawienia w poleceniu ustawienie zostanie aktywowane tylko po uruchomieniu usługi ponownie.
        ///Czy chcesz ponownie uruchomić usługę teraz.
        ///(To zatrzyma przed przerwaniem bieżącego doświadczenia procesu monitorowania).
        /// </summary>
        internal static string PollingTabPage_SaveMessage {
            get {
                return ResourceManager.GetString("PollingTabPage_SaveMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Połączyć z serwerem..
        /// </summary>
        internal static string Program_Connected {
            get {
                return ResourceManager.GetString("Program_Connected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aby połączyć się z serwerem..
        /// </summary>
        internal static string Program_ConnectToServer {
            get {
                return ResourceManager.GetString("Program_ConnectToServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ładowanie aplikacji..
        /// </summary>
        internal static string Program_LoadingApplication {
            get {
                return ResourceManager.GetString("Program_LoadingApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wylogowuję się z serwera..
        /// </summary>
        internal static string Program_LoggingOut {
            get {
                return ResourceManager.GetString("Program_LoggingOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to wykonać.
        /// </summary>
        internal static string ProgressPopup_Progress {
            get {
                return ResourceManager.GetString("ProgressPopup_Progress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Popup Postępu.
        /// </summary>
        internal static string ProgressPopup_ProgressPopup {
            get {
                return ResourceManager.GetString("ProgressPopup_ProgressPopup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nie można połączyć się.  Sprawdź ustawienia konfiguracji z adresem IP i słuchania Kontrolować Port i upewnij się, że użytkownik-Kontrola na tym słuchać Port jest włączone.
        ///Jeżeli problem utrzyma, sprawdź aplikację Imperva Reflex postępuj zgodnie z opisem w aplikacji.
        /// </summary>
        internal static string PTZ_CannotConnect {
            get {
                return ResourceManager.GetString("PTZ_CannotConnect", resourceCulture);
            }
        }
    }
}
