namespace EvsaNia.Localized_Strings {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Text_sk {

        /// <summary>
        ///   Looks up a localized string similar to Povoliť zadanie textu.
        /// </summary>
        internal static string HikvisionDeviceSystemCheckboxEnableTextInsertion {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemCheckboxEnableTextInsertion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Povoliť POS textový prekryv.
        /// </summary>
        internal static string HikvisionDeviceSystemCheckBoxRs232PosTextOverlayEnable {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemCheckBoxRs232PosTextOverlayEnable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatická archivácia.
        /// </summary>
        internal static string HikvisionDeviceSystemCmdAutoArchive {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemCmdAutoArchive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zálohovací disk.
        /// </summary>
        internal static string HikvisionDeviceSystemCmdHotSpare {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemCmdHotSpare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export snímky.
        /// </summary>
        internal static string HikvisionDeviceSystemESataOptionExport {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemESataOptionExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zaznamenať obrázky.
        /// </summary>
        internal static string HikvisionDeviceSystemESataOptionRecordCapture {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemESataOptionRecordCapture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COM nastavenia.
        /// </summary>
        internal static string HikvisionDeviceSystemFormSerialPortSetting {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemFormSerialPortSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS232.
        /// </summary>
        internal static string HikvisionDeviceSystemGroupBoxRs232 {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemGroupBoxRs232", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS485.
        /// </summary>
        internal static string HikvisionDeviceSystemGroupBoxRs485 {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemGroupBoxRs485", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Informácie o systéme.
        /// </summary>
        internal static string HikvisionDeviceSystemGroupBoxSystemInformation {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemGroupBoxSystemInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastavenia času.
        /// </summary>
        internal static string HikvisionDeviceSystemGroupBoxSystemTimeDate {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemGroupBoxSystemTimeDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Počet kamier:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelChannelCount {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelChannelCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ID zariadenia:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelDeviceId {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelDeviceId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Čas zariadenia:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelDeviceTime {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelDeviceTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Typ zariadenia:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelDeviceType {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelDeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Čas úprava:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelDstBias {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelDstBias", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encoder verzia:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelEncoderVersion {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelEncoderVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kon. dátum:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelEndOnDate {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelEndOnDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kon. čas:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelEndOnTime {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelEndOnTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware verzia:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelFirmwareVersion {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelFirmwareVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jednotka Kapacita:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelHardDrivesCapacity {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelHardDrivesCapacity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of hard drives:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelHardDrivesCount {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelHardDrivesCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hdmi rozlíšenie:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelHdmiResolution {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelHdmiResolution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kon. dátum:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelHolidayEndDate {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelHolidayEndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Názov sviatku:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelHolidayName {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelHolidayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastavenia sviatku.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelHolidaySettings {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelHolidaySettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start. dátum:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelHolidayStartDate {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelHolidayStartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vyžiadajte stav sviatku:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelHolidayStatus {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelHolidayStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Typ sviatku:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelHolidayType {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelHolidayType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Počet signalizačných vstupov:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelInputAlarmsCount {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelInputAlarmsCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Počet poplach. výstupov:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelOutputAlarmsCount {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelOutputAlarmsCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prenos rýchlosť:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelRs232BaudRate {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelRs232BaudRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dátové bity:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelRs232DataBits {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelRs232DataBits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kontrola toku:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelRs232FlowControl {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelRs232FlowControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Režim:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelRs232Mode {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelRs232Mode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parita:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelRs232Parity {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelRs232Parity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stopbity:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelRs232StopBits {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelRs232StopBits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prenosová rýchlosť:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelRs485BaudRate {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelRs485BaudRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PTZ kamera:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelRs485Camera {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelRs485Camera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dátové bitov:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelRs485DataBits {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelRs485DataBits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kontrola toku:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelRs485FlowControl {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelRs485FlowControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Párová:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelRs485Parity {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelRs485Parity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stopbity:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelRs485StopBits {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelRs485StopBits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sériové číslo:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelSerialNumber {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Začiatok. dátum:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelStartOnDate {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelStartOnDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Začiatok. čas:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelStartOnTime {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelStartOnTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vga rozlíšenie:.
        /// </summary>
        internal static string HikvisionDeviceSystemLabelVgaResolution {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelVgaResolution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Systémový log.
        /// </summary>
        internal static string HikVisionDeviceSystemLog {
            get {
                return ResourceManager.GetString("HikVisionDeviceSystemLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kon. čas:.
        /// </summary>
        internal static string HikvisionDeviceSystemLogEndTime {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLogEndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export.
        /// </summary>
        internal static string HikvisionDeviceSystemLogExport {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLogExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Udalosť typ hlavný:.
        /// </summary>
        internal static string HikvisionDeviceSystemLogMajorType {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLogMajorType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Správa.
        /// </summary>
        internal static string HikvisionDeviceSystemLogMessage {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLogMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Udalosť typ podradený:.
        /// </summary>
        internal static string HikvisionDeviceSystemLogMinorType {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLogMinorType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hľadať.
        /// </summary>
        internal static string HikvisionDeviceSystemLogSearch {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLogSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uviesť dátum:.
        /// </summary>
        internal static string HikvisionDeviceSystemLogSpecifyDate {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLogSpecifyDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Začiatok. čas:.
        /// </summary>
        internal static string HikvisionDeviceSystemLogStartTime {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLogStartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Typ:.
        /// </summary>
        internal static string HikvisionDeviceSystemLogType {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLogType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastavenie rozlíšenia obrazovky.
        /// </summary>
        internal static string HikvisionDeviceSystemScreenResolSetting {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemScreenResolSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Povoliť limit pre analógové kamery je dosiahnutý.
        /// </summary>
        internal static string HikvisionDeviceWarningEnableAnalogCameraReachLimit {
            get {
                return ResourceManager.GetString("HikvisionDeviceWarningEnableAnalogCameraReachLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hikvision nie je schopný prečítať požadovaný adresár. Uistite sa, že vaša aplikácia má práva na čítanie z adresára..
        /// </summary>
        internal static string HikvisionDriverErrorMessageDirectoryWritePermissions {
            get {
                return ResourceManager.GetString("HikvisionDriverErrorMessageDirectoryWritePermissions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hikvision pri danom čase nenašlo žiadne nahrávky.
        /// </summary>
        internal static string HikvisionDriverErrorMessageNoVideoAtRequestedTime {
            get {
                return ResourceManager.GetString("HikvisionDriverErrorMessageNoVideoAtRequestedTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dosiahli ste koniec alebo začiatok nahrávky.
        /// </summary>
        internal static string HikvisionDriverErrorMessageVideoReachedEndOrBegin {
            get {
                return ResourceManager.GetString("HikvisionDriverErrorMessageVideoReachedEndOrBegin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PTZ nie je podporovaný na tomto vysielači.
        /// </summary>
        internal static string HikvisionEncoderPtzNotSupportedMessage {
            get {
                return ResourceManager.GetString("HikvisionEncoderPtzNotSupportedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pridať vysielač.
        /// </summary>
        internal static string HikvisionFormEncoderAddTitle {
            get {
                return ResourceManager.GetString("HikvisionFormEncoderAddTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastavenie vysielača.
        /// </summary>
        internal static string HikvisionFormEncoderConfigTitle {
            get {
                return ResourceManager.GetString("HikvisionFormEncoderConfigTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WEB.
        /// </summary>
        internal static string HikvisionFormEncoderLinkToWeb {
            get {
                return ResourceManager.GetString("HikvisionFormEncoderLinkToWeb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Konfigurácia.
        /// </summary>
        internal static string HikvisionFormEncoderTabConfiguration {
            get {
                return ResourceManager.GetString("HikvisionFormEncoderTabConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pripojenie.
        /// </summary>
        internal static string HikvisionFormEncoderTabConnection {
            get {
                return ResourceManager.GetString("HikvisionFormEncoderTabConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test connection.
        /// </summary>
        internal static string HikvisionFormEncoderTestConnection {
            get {
                return ResourceManager.GetString("HikvisionFormEncoderTestConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nepodarilo sa vizualizovať živé video obraz. Uistite sa, že vaša aplikácie má práva na čítanie z (C:\Programe Files\Hikvision\*) adresára..
        /// </summary>
        internal static string HikvisionLiveVideoShowFailed {
            get {
                return ResourceManager.GetString("HikvisionLiveVideoShowFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nepodarilo sa vizualizovať živé video obraz z IP kamery..
        /// </summary>
        internal static string HikvisionLiveVideoShowFailedIpCamera {
            get {
                return ResourceManager.GetString("HikvisionLiveVideoShowFailedIpCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Živé video pre požadovanú kameru alebo vysielač sa nepodarilo zobraziť. Uistite sa, že vaša aplikácie má práva na čítanie z (C:\Programe Files\Hikvision\*) adresára..
        /// </summary>
        internal static string HikvisionLiveVideoShowFailedVideoView {
            get {
                return ResourceManager.GetString("HikvisionLiveVideoShowFailedVideoView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastavenie plánu pohybu.
        /// </summary>
        internal static string HikvisionMotionScheduleSetupTitle {
            get {
                return ResourceManager.GetString("HikvisionMotionScheduleSetupTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Autofokus nie je podporovaný na tomto zariadení..
        /// </summary>
        internal static string HikvisionPtzMessageAutoFocusNotSupport {
            get {
                return ResourceManager.GetString("HikvisionPtzMessageAutoFocusNotSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NVR alebo DVR nepodporuje TikCode scanovanie pre tento PTZ.
        /// </summary>
        internal static string HikvisionPtzMessageTourCmdFailed {
            get {
                return ResourceManager.GetString("HikvisionPtzMessageTourCmdFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zariadenie prehľadáva disk.
        /// </summary>
        internal static string HikvisionSearchExceptionDiskAnalysIsInProgress {
            get {
                return ResourceManager.GetString("HikvisionSearchExceptionDiskAnalysIsInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kamera alebo vysielač nie je uvedený..
        /// </summary>
        internal static string HikvisionSearchExceptionNoCameraProvided {
            get {
                return ResourceManager.GetString("HikvisionSearchExceptionNoCameraProvided", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Typ udalosti nie je uvedený..
        /// </summary>
        internal static string HikvisionSearchExceptionNoEventProvided {
            get {
                return ResourceManager.GetString("HikvisionSearchExceptionNoEventProvided", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nahraný súbor od zariadenia obsahuje chybu.
        /// </summary>
        internal static string HikvisionSearchExceptionReceivedFileException {
            get {
                return ResourceManager.GetString("HikvisionSearchExceptionReceivedFileException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Už prebieha hľadanie.
        /// </summary>
        internal static string HikvisionSearchExceptionSearchIsInProgress {
            get {
                return ResourceManager.GetString("HikvisionSearchExceptionSearchIsInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evidenčné číslo.
        /// </summary>
        internal static string HikvisionSearchResultLicensePlate {
            get {
                return ResourceManager.GetString("HikvisionSearchResultLicensePlate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bol dosiahnutý maximálny počet streamov(pripojení).
        /// </summary>
        internal static string MaximumStreamsReached {
            get {
                return ResourceManager.GetString("MaximumStreamsReached", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MM/DD/RRRR.
        /// </summary>
        internal static string MMDDYYYY {
            get {
                return ResourceManager.GetString("MMDDYYYY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MMM DD RRRR.
        /// </summary>
        internal static string MMMDDYYYY {
            get {
                return ResourceManager.GetString("MMMDDYYYY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mesačne.
        /// </summary>
        internal static string Monthly {
            get {
                return ResourceManager.GetString("Monthly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zobraziť 8.
        /// </summary>
        internal static string MultiplexDisplayModeEightUp {
            get {
                return ResourceManager.GetString("MultiplexDisplayModeEightUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zobraziť 4.
        /// </summary>
        internal static string MultiplexDisplayModeFourUp {
            get {
                return ResourceManager.GetString("MultiplexDisplayModeFourUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zobraziť 9.
        /// </summary>
        internal static string MultiplexDisplayModeNineUp {
            get {
                return ResourceManager.GetString("MultiplexDisplayModeNineUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zobraziť 1.
        /// </summary>
        internal static string MultiplexDisplayModeOneUp {
            get {
                return ResourceManager.GetString("MultiplexDisplayModeOneUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zobraziť 16.
        /// </summary>
        internal static string MultiplexDisplayModeSixteenthUp {
            get {
                return ResourceManager.GetString("MultiplexDisplayModeSixteenthUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zobraziť 6.
        /// </summary>
        internal static string MultiplexDisplayModeSixUp {
            get {
                return ResourceManager.GetString("MultiplexDisplayModeSixUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zobraziť 12.
        /// </summary>
        internal static string MultiplexDisplayModeTwelveUp {
            get {
                return ResourceManager.GetString("MultiplexDisplayModeTwelveUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Objekt Počet poplachu.
        /// </summary>
        internal static string NotificationAlarmObjectCounting {
            get {
                return ResourceManager.GetString("NotificationAlarmObjectCounting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OH zóna: {ZONE_NO} Status: {ZONE_ALARM} Stav: {ZONE_STATUS} Zóna výstup: {ZONE_OUTPUT} Služba: {ZONE_SERVICE} z {ZONE_ERROR} Typ zóny: {ZONE_TYPE}.
        /// </summary>
        internal static string NotificationAlarmOHMessage {
            get {
                return ResourceManager.GetString("NotificationAlarmOHMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm {ALARM_STATUS}, Zóna: {ZONE_NO} Stav: {ZONE_ALARM} Stav: {ZONE_STATUS} Zóna výstup: {ZONE_OUTPUT} Služba: {ZONE_SERVICE} z {ZONE_ERROR}.
        /// </summary>
        internal static string NotificationAlarmOHMessageNoZone {
            get {
                return ResourceManager.GetString("NotificationAlarmOHMessageNoZone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hikvision vrátil nasledujúci chybový kód: {0}.
        /// </summary>
        internal static string NotificationDiskNumberFailed {
            get {
                return ResourceManager.GetString("NotificationDiskNumberFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {FIRE_ALARM_DETECTION_NAME} zóna: {ZONE} (ID # {ZONE_ID}) Kód: {CODE}.
        /// </summary>
        internal static string NotificationFireAlarmDetectionMessage {
            get {
                return ResourceManager.GetString("NotificationFireAlarmDetectionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Požiar a dymová iškra.
        /// </summary>
        internal static string NotificationFireAndSmokeDetectionAlarm {
            get {
                return ResourceManager.GetString("NotificationFireAndSmokeDetectionAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fajčiť v požiarnej a dymovej iskrové detekčné poplach.
        /// </summary>
        internal static string NotificationFireSmokeDetectionAlarm {
            get {
                return ResourceManager.GetString("NotificationFireSmokeDetectionAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Požiar zdroja detektora alarmu.
        /// </summary>
        internal static string NotificationFireSourceDetectionAlarm {
            get {
                return ResourceManager.GetString("NotificationFireSourceDetectionAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {EVENT} Alarm {PLATE_LICENSE}.
        /// </summary>
        internal static string NotificationLicensePlateAlarm {
            get {
                return ResourceManager.GetString("NotificationLicensePlateAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {EVENT} Alarm od {DEVICE}.
        /// </summary>
        internal static string NotificationLicensePlateAlarm_Info {
            get {
                return ResourceManager.GetString("NotificationLicensePlateAlarm_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {EVENT} Alarm od Black List {PLATE_LICENSE}.
        /// </summary>
        internal static string NotificationLicensePlateBlackList {
            get {
                return ResourceManager.GetString("NotificationLicensePlateBlackList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {EVENT} Alarm od zoznam ostatných {PLATE_LICENSE}.
        /// </summary>
        internal static string NotificationLicensePlateOtherList {
            get {
                return ResourceManager.GetString("NotificationLicensePlateOtherList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {EVENT} Alarm od White List {PLATE_LICENSE}.
        /// </summary>
        internal static string NotificationLicensePlateWhiteList {
            get {
                return ResourceManager.GetString("NotificationLicensePlateWhiteList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pravidlo: {RULE_NAME}, Plán vrátil nasledujúcu teplotu {ALARM_MESSAGE}, Príliš {ALARM_THERMOMETRY} Nastavené.
        /// </summary>
        internal static string NotificationThermometryAlarmMessage {
            get {
                return ResourceManager.GetString("NotificationThermometryAlarmMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarmová teplota nastavená {ALARM_MESSAGE_SET}, Alarmová teplota obdŕžaná {ALARM_MESSAGE_RESULT}.
        /// </summary>
        internal static string NotificationThermometryAlarmSetTemperature {
            get {
                return ResourceManager.GetString("NotificationThermometryAlarmSetTemperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pravidlo dynamickej analýzy: {RULE_ID}, čas: {TIME}, teplota: {TEMPERATURE}, týchto: {DIFFERENCE}, oblasť: {REGION}, {UltraSyncDevice_AlarmMessage_AnalysisTrend}: {ANALYSIS_TREND}, predošlá teplota: {PR2E4376B7}, porovnanie oblasti 1: {COMPARISON_REGION1}, teplota 1: {TEMP1}, porovnanie oblasti 2: {COMPARISON_REGION2}, teplota 2: {TEMP2}, porovnanie oblasti 3: {COMPARISON_REGION3}, teplota 3: {TEMP3}.
        /// </summary>
        internal static string NotificationThermometryDiffAlarmMessage {
            get {
                return ResourceManager.GetString("NotificationThermometryDiffAlarmMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pravidlo termometrie riadku: {RULE_NAME}.
        /// </summary>
        internal static string NotificationThermometryLineRule {
            get {
                return ResourceManager.GetString("NotificationThermometryLineRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pravidlo merania bodu: {RULE_NAME}.
        /// </summary>
        internal static string NotificationThermometryPointRule {
            get {
                return ResourceManager.GetString("NotificationThermometryPointRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pravidlo merania oblasti: {RULE_NAME}.
        /// </summary>
        internal static string NotificationThermometryRegionRule {
            get {
                return ResourceManager.GetString("NotificationThermometryRegionRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neočakávané znova nastartovanie.
        /// </summary>
        internal static string NotificationTypeAbnormalShutdown {
            get {
                return ResourceManager.GetString("NotificationTypeAbnormalShutdown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Poplach zistil.
        /// </summary>
        internal static string NotificationTypeAlarmDetected {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmDetected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Výstraha NVR/DVR nakonfigurované Arming #! panel alarmu.
        /// </summary>
        internal static string NotificationTypeAlarmOHArming {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHArming", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Výstraha NVR/DVR nakonfigurované Panel odblokovania poplachu #!.
        /// </summary>
        internal static string NotificationTypeAlarmOHDisarming {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHDisarming", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm NVR/DVR nakonfigurovaný panel alarmu srdcový rytmus.
        /// </summary>
        internal static string NotificationTypeAlarmOHHeartbeat {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHHeartbeat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Intrusion Analógová stráž ARMED úspešne.
        /// </summary>
        internal static string NotificationTypeAlarmOHIntrusionBA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionBA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm pre vkĺzne do akejkoľvek Zone spúšťa when je špeciálna služba odborne pripraviť.
        /// </summary>
        internal static string NotificationTypeAlarmOHIntrusionEA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionEA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prerušenie porúch plášťa analógovej ochrany alarmu spustenia.
        /// </summary>
        internal static string NotificationTypeAlarmOHIntrusionFA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionFA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Intrusion stráž analógový stav chyby #!.
        /// </summary>
        internal static string NotificationTypeAlarmOHIntrusionGA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionGA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neuspel ozbrojil Intrusion Analógová stráž .
        /// </summary>
        internal static string NotificationTypeAlarmOHIntrusionHA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionHA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Príliš krátka vzdialenosť monitorovania od Analógovej ochrany prerušenia zneužitia poplachu triggered.
        /// </summary>
        internal static string NotificationTypeAlarmOHIntrusionJA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionJA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Narušiteľskej Analógovej ochrany stráž stav poruchy pre #! Okamžitý poplach je dosiahnutá.
        /// </summary>
        internal static string NotificationTypeAlarmOHIntrusionKA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionKA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Výstraha NVR/DVR nakonfigurované Arming #! panel alarmu.
        /// </summary>
        internal static string NotificationTypeAlarmOHIntrusionMA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionMA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Výstraha NVR/DVR nakonfigurované Panel odblokovania poplachu #!.
        /// </summary>
        internal static string NotificationTypeAlarmOHIntrusionPA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionPA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Intrusion stráž digital, stav chyby #!.
        /// </summary>
        internal static string NotificationTypeAlarmOHIntrusionQA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionQA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm pre vkĺzne pláštiach akejkoľvek špeciálnej služby nie je správca odborne pripraviť .
        /// </summary>
        internal static string NotificationTypeAlarmOHIntrusionTA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionTA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prerušenie poplachu opätovného pripojenia časových opakovateľov Intrusion stráž.
        /// </summary>
        internal static string NotificationTypeAlarmOHIntrusionUA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionUA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Intrusion digitálne stanovené úspešne.
        /// </summary>
        internal static string NotificationTypeAlarmOHIntrusionWA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionWA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm pre vkĺzne do akejkoľvek Zone nie je správca odborne pripraviť spúšťa .
        /// </summary>
        internal static string NotificationTypeAlarmOHIntrusionZA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionZA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hikvision vrátil nasledujúci chybový kód: {0}.
        /// </summary>
        internal static string NotificationTypeDiskFull {
            get {
                return ResourceManager.GetString("NotificationTypeDiskFull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priestor disku. nízky.
        /// </summary>
        internal static string NotificationTypeDisksSpaceLow {
            get {
                return ResourceManager.GetString("NotificationTypeDisksSpaceLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba pevného disku.
        /// </summary>
        internal static string NotificationTypeHardDriveError {
            get {
                return ResourceManager.GetString("NotificationTypeHardDriveError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pevný disk nie je formátovaný.
        /// </summary>
        internal static string NotificationTypeHardDriveNotFormatted {
            get {
                return ResourceManager.GetString("NotificationTypeHardDriveNotFormatted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hotspare zaťaženie je dosiahnutá.
        /// </summary>
        internal static string NotificationTypeHotspareAlarm {
            get {
                return ResourceManager.GetString("NotificationTypeHotspareAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nelegálny prístup.
        /// </summary>
        internal static string NotificationTypeIllegalAccess {
            get {
                return ResourceManager.GetString("NotificationTypeIllegalAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Intelligentná zmena scény.
        /// </summary>
        internal static string NotificationTypeIntelligentSceneChanged {
            get {
                return ResourceManager.GetString("NotificationTypeIntelligentSceneChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Konflikt IP adries.
        /// </summary>
        internal static string NotificationTypeIpConflict {
            get {
                return ResourceManager.GetString("NotificationTypeIpConflict", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nenáležitý vstupný NTSC/PAL.
        /// </summary>
        internal static string NotificationTypeMismatchNtscPal {
            get {
                return ResourceManager.GetString("NotificationTypeMismatchNtscPal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pohyb zistený.
        /// </summary>
        internal static string NotificationTypeMotionDetected {
            get {
                return ResourceManager.GetString("NotificationTypeMotionDetected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba presmerovania siete.
        /// </summary>
        internal static string NotificationTypeNetworkException {
            get {
                return ResourceManager.GetString("NotificationTypeNetworkException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PoE je napájanie nennormálne.
        /// </summary>
        internal static string NotificationTypePoEPowerAbnormal {
            get {
                return ResourceManager.GetString("NotificationTypePoEPowerAbnormal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nahrávanie nenormálne.
        /// </summary>
        internal static string NotificationTypeRecordAbnormal {
            get {
                return ResourceManager.GetString("NotificationTypeRecordAbnormal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm rozlíšenie záznamu nezhoda a OSD.
        /// </summary>
        internal static string NotificationTypeRecordResolutionMismatchOSD {
            get {
                return ResourceManager.GetString("NotificationTypeRecordResolutionMismatchOSD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manipulácia zistené.
        /// </summary>
        internal static string NotificationTypeTamperingDetected {
            get {
                return ResourceManager.GetString("NotificationTypeTamperingDetected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Poplach textu sa zistilo.
        /// </summary>
        internal static string NotificationTypeTextInAlarm {
            get {
                return ResourceManager.GetString("NotificationTypeTextInAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VCA detekovaný.
        /// </summary>
        internal static string NotificationTypeVCADetected {
            get {
                return ResourceManager.GetString("NotificationTypeVCADetected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video chyba.
        /// </summary>
        internal static string NotificationTypeVideoFailure {
            get {
                return ResourceManager.GetString("NotificationTypeVideoFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video signálu.
        /// </summary>
        internal static string NotificationTypeVideoSignalLost {
            get {
                return ResourceManager.GetString("NotificationTypeVideoSignalLost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Watchdog reštart.
        /// </summary>
        internal static string NotificationTypeWatchdogReboot {
            get {
                return ResourceManager.GetString("NotificationTypeWatchdogReboot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Osoba nadviazať poplach v reálnom čase bol tresnutý.
        /// </summary>
        internal static string NotificationVcaPersonQueueRealTime {
            get {
                return ResourceManager.GetString("NotificationVcaPersonQueueRealTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PDD upozornenie.
        /// </summary>
        internal static string PDDNotification {
            get {
                return ResourceManager.GetString("PDDNotification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {ALARM_TYPE} Pravidlo {RULE_NO} {RULE_NAME} osoba {RULE_COUNTER_PEOPLE}.
        /// </summary>
        internal static string PDDNotificationFormat {
            get {
                return ResourceManager.GetString("PDDNotificationFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overenie neuspešné. Zadaný výstup je väčší oproti povolenému.
        /// </summary>
        internal static string PDDNumberOfPeopleException {
            get {
                return ResourceManager.GetString("PDDNumberOfPeopleException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overenie neuspešné. Zadaný čas je väčší oproti povolenému.
        /// </summary>
        internal static string PDDWaitingTimeException {
            get {
                return ResourceManager.GetString("PDDWaitingTimeException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Štatistiky.
        /// </summary>
        internal static string QueuemanagementStatistics {
            get {
                return ResourceManager.GetString("QueuemanagementStatistics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priem. čakacia doba:.
        /// </summary>
        internal static string QueuemanagementStatistics_AverageWaitingTimeLabel {
            get {
                return ResourceManager.GetString("QueuemanagementStatistics_AverageWaitingTimeLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priem. čakacia doba:.
        /// </summary>
        internal static string QueuemanagementStatistics_AvgWaitingTimeLabel {
            get {
                return ResourceManager.GetString("QueuemanagementStatistics_AvgWaitingTimeLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deň v mesiaci:.
        /// </summary>
        internal static string QueuemanagementStatistics_DayoftheMonthLabel {
            get {
                return ResourceManager.GetString("QueuemanagementStatistics_DayoftheMonthLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deň v týždni:.
        /// </summary>
        internal static string QueuemanagementStatistics_DayoftheWeekLabel {
            get {
                return ResourceManager.GetString("QueuemanagementStatistics_DayoftheWeekLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hodina dňa:.
        /// </summary>
        internal static string QueuemanagementStatistics_HouroftheDayLabel {
            get {
                return ResourceManager.GetString("QueuemanagementStatistics_HouroftheDayLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Celkom osôb:.
        /// </summary>
        internal static string QueuemanagementStatistics_TotalPersonLabel {
            get {
                return ResourceManager.GetString("QueuemanagementStatistics_TotalPersonLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rozmer.
        /// </summary>
        internal static string StatisticsDimension {
            get {
                return ResourceManager.GetString("StatisticsDimension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dvanásť hodín.
        /// </summary>
        internal static string TwelveHours {
            get {
                return ResourceManager.GetString("TwelveHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dvadsaťštyri hodín.
        /// </summary>
        internal static string TwentyFourHours {
            get {
                return ResourceManager.GetString("TwentyFourHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chýbajúce SSL/TLS certifikáty.
        /// </summary>
        internal static string UltraSyncDevice_EmptyCertsMessage {
            get {
                return ResourceManager.GetString("UltraSyncDevice_EmptyCertsMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SID:{ID}.
        /// </summary>
        internal static string UltraSyncDevice_SIDValidationMessage {
            get {
                return ResourceManager.GetString("UltraSyncDevice_SIDValidationMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SID.
        /// </summary>
        internal static string UltraSyncSid {
            get {
                return ResourceManager.GetString("UltraSyncSid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Premenná.
        /// </summary>
        internal static string Variable {
            get {
                return ResourceManager.GetString("Variable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detekcia zmeny hladiny zvukového tlaku je aktivovaná.
        /// </summary>
        internal static string VcaAlarmMessage_AudioDecibelDrop {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_AudioDecibelDrop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nezvčajný alarm je aktivovaný.
        /// </summary>
        internal static string VcaAlarmMessage_AudioException {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_AudioException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm zmeny hlasitosti zvuku je aktivovaný.
        /// </summary>
        internal static string VcaAlarmMessage_AudioMutation {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_AudioMutation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prekročenie čiary je aktivované.
        /// </summary>
        internal static string VcaAlarmMessage_CrossLine {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_CrossLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chyba výstrahy zaostrovania je aktivovaná.
        /// </summary>
        internal static string VcaAlarmMessage_Defocus {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_Defocus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Narušenie zóny je aktivované.
        /// </summary>
        internal static string VcaAlarmMessage_EnterArea {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_EnterArea", resourceCulture);
            }
        }
    }
}
