namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_hu {

        /// <summary>
        ///   Looks up a localized string similar to Létrehozás....
        /// </summary>
        internal static string PTZSequence_CreateNew {
            get {
                return ResourceManager.GetString("PTZSequence_CreateNew", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Késleltetési idő (mp).
        /// </summary>
        internal static string PTZSequence_DwellTimeSeconds {
            get {
                return ResourceManager.GetString("PTZSequence_DwellTimeSeconds", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Név.
        /// </summary>
        internal static string PTZSequence_Name {
            get {
                return ResourceManager.GetString("PTZSequence_Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hianyzó név.
        /// </summary>
        internal static string PTZSequence_NoName {
            get {
                return ResourceManager.GetString("PTZSequence_NoName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ènem szàm értèk.
        /// </summary>
        internal static string PTZSequence_NotAValueNumber {
            get {
                return ResourceManager.GetString("PTZSequence_NotAValueNumber", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Előbeállítás.
        /// </summary>
        internal static string PTZSequence_Preset {
            get {
                return ResourceManager.GetString("PTZSequence_Preset", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Előbeállítás rendezése.
        /// </summary>
        internal static string PTZSequence_PresetOrder {
            get {
                return ResourceManager.GetString("PTZSequence_PresetOrder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Előbeállítások.
        /// </summary>
        internal static string PTZSequence_Presets {
            get {
                return ResourceManager.GetString("PTZSequence_Presets", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A test sorozat megkezdődött.
        /// </summary>
        internal static string PTZSequence_RunningTestSequence {
            get {
                return ResourceManager.GetString("PTZSequence_RunningTestSequence", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A sorozat nevet már használják.
        /// </summary>
        internal static string PTZSequence_SequenceNameNotUnique {
            get {
                return ResourceManager.GetString("PTZSequence_SequenceNameNotUnique", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sorozatok.
        /// </summary>
        internal static string PTZSequence_Sequences {
            get {
                return ResourceManager.GetString("PTZSequence_Sequences", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stop.
        /// </summary>
        internal static string PTZSequence_Stop {
            get {
                return ResourceManager.GetString("PTZSequence_Stop", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A test sorozat leáll.
        /// </summary>
        internal static string PTZSequence_StoppingTestSequence {
            get {
                return ResourceManager.GetString("PTZSequence_StoppingTestSequence", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Teszt.
        /// </summary>
        internal static string PTZSequence_Test {
            get {
                return ResourceManager.GetString("PTZSequence_Test", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hibás sorozat név.
        /// </summary>
        internal static string PTZTab_BadSequenceName {
            get {
                return ResourceManager.GetString("PTZTab_BadSequenceName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hiányzó sorozat név.
        /// </summary>
        internal static string PTZTab_BlankSequenceName {
            get {
                return ResourceManager.GetString("PTZTab_BlankSequenceName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PTZ.
        /// </summary>
        internal static string PTZTab_Caption {
            get {
                return ResourceManager.GetString("PTZTab_Caption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ugrás.
        /// </summary>
        internal static string PTZTab_Goto {
            get {
                return ResourceManager.GetString("PTZTab_Goto", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Érvénytelen adat.
        /// </summary>
        internal static string PTZTab_InvalidData {
            get {
                return ResourceManager.GetString("PTZTab_InvalidData", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Betöltés.
        /// </summary>
        internal static string PTZTab_Load {
            get {
                return ResourceManager.GetString("PTZTab_Load", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Előbeállított pozíciók.
        /// </summary>
        internal static string PTZTab_PresetPositions {
            get {
                return ResourceManager.GetString("PTZTab_PresetPositions", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Beállít.
        /// </summary>
        internal static string PTZTab_Set {
            get {
                return ResourceManager.GetString("PTZTab_Set", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sebesség.
        /// </summary>
        internal static string PTZTab_Speed {
            get {
                return ResourceManager.GetString("PTZTab_Speed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bejárás.
        /// </summary>
        internal static string PTZTab_Tour {
            get {
                return ResourceManager.GetString("PTZTab_Tour", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Jóváhagy.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_ButtonAccept {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_ButtonAccept", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mégsem.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_ButtonCancel {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_ButtonCancel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A készülék alapértelmezett beállításainak visszaállítása.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_FormTitle {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_FormTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Érvénytelen IP-cím.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_InvalidAddress {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_InvalidAddress", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Érvénytelen átjáró.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_InvalidGateway {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_InvalidGateway", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Érvénytelen NTP szerver.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_InvalidNTPServer {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_InvalidNTPServer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Érvénytelen alhálózati maszk.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_InvalidSubnetMask {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_InvalidSubnetMask", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Készülékcím.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_LabelDeviceAddress {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDeviceAddress", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Készülék átjáró.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_LabelDeviceGateway {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDeviceGateway", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Készülék NTP szervere.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_LabelDeviceNTPServer {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDeviceNTPServer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Készülék észlelve a porton.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_LabelDevicePort {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDevicePort", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Készülék alhálózati maszkja.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_LabelDeviceSubnetMask {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDeviceSubnetMask", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A készüléket nem sikerült titkosítható csatornaadatokkal konfigurálni.
        ///Kérjük, válasszon az alábbi helyreállítási lehetőségek közül..
        /// </summary>
        internal static string RepairDeviceDialog_Msg {
            get {
                return ResourceManager.GetString("RepairDeviceDialog_Msg", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Állítsa helyre a legutóbbi konfigurációt (javasolják).
        /// </summary>
        internal static string RepairDeviceDialog_OptionLastKnownConfig {
            get {
                return ResourceManager.GetString("RepairDeviceDialog_OptionLastKnownConfig", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Az alapértelmezett gyári készülékbeállítások visszaállítása és konfigurációjuk biztonságos csatornán keresztül..
        /// </summary>
        internal static string RepairDeviceDialog_OptionRestoreDefaults {
            get {
                return ResourceManager.GetString("RepairDeviceDialog_OptionRestoreDefaults", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Válassza ki a az alkalmazandó készülékszerver-beállítások.
        /// </summary>
        internal static string RepairDeviceDialogOption_Header {
            get {
                return ResourceManager.GetString("RepairDeviceDialogOption_Header", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ez visszaállítja az összes alapértelmezett készülékszerver-beállítást az eredeti gyári értékük.
        /// </summary>
        internal static string RepairDeviceSettingsDialog_ConfirmDesc {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_ConfirmDesc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kérjük, erősítse meg, hogy ezt szeretné végrehajtani.
        /// </summary>
        internal static string RepairDeviceSettingsDialog_ConfirmLabel {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_ConfirmLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Konfiguráció angolban.
        /// </summary>
        internal static string RepairDeviceSettingsDialog_MsgRebootCaption {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgRebootCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ez a vezérlőszoba elveszíti a kapcsolatot ezzel a készülékkel, amikor az visszatér.
        ///&lt;br/&gt;&lt;br/&gt;Kérjük, hagyjon legalább 30 másodpercet, amíg ismét hozzáad az eszközhöz..
        /// </summary>
        internal static string RepairDeviceSettingsDialog_MsgRebootDesc {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgRebootDesc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sikertelen készülékújraindítás.
        /// </summary>
        internal static string RepairDeviceSettingsDialog_MsgRebootFailedCaption {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgRebootFailedCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ez a készülék elveszíti a kapcsolatot a vezérlőteremmel, de nem tudjuk megerősíteni az újraindítást.
        ///&lt;br/&gt;&lt;br/&gt;Manuálisan indítsa újra a készüléket, hogy visszatérjen a VMS-elérhetőség állapotába..
        /// </summary>
        internal static string RepairDeviceSettingsDialog_MsgRebootFailedDesc {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgRebootFailedDesc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Készülékbeállítások elérhetősége.
        /// </summary>
        internal static string RepairDeviceSettingsDialog_MsgVOSDownCaption {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgVOSDownCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A következő készülékek nem érhetők el a jelszó visszaállítására..
        ///&lt;br/&gt;&lt;br/&gt;Konfigurálja újra a szervert, hogy visszatérjen a VMS-elérhetőség állapotába..
        /// </summary>
        internal static string RepairDeviceSettingsDialog_MsgVOSDownDesc {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgVOSDownDesc", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ne válaszolj erre az e-mailre.
        ///
        ///A felhasználó {0} kérte az alkalmazás értesítését arról, hogy a jelszava visszaáll {1} -be..
        /// </summary>
        internal static string ResetEmail_Body {
            get {
                return ResourceManager.GetString("ResetEmail_Body", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Jelszó helyreállítási értesítés.
        /// </summary>
        internal static string ResetEmail_Subject {
            get {
                return ResourceManager.GetString("ResetEmail_Subject", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Címek konfigurálása sikertelen.
        ///
        ///Nem sikerült letölteni az ütemezett összes címet..
        /// </summary>
        internal static string ScheduledTask_BulkConfigFailure {
            get {
                return ResourceManager.GetString("ScheduledTask_BulkConfigFailure", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Címek konfigurálása sikeresen befejeződött..
        /// </summary>
        internal static string ScheduledTask_BulkConfigSuccess {
            get {
                return ResourceManager.GetString("ScheduledTask_BulkConfigSuccess", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Adatbázis biztonsági mentés sikeresen befejeződött..
        /// </summary>
        internal static string ScheduledTask_DatabaseBackupSuccess {
            get {
                return ResourceManager.GetString("ScheduledTask_DatabaseBackupSuccess", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Adatbázis visszaállítás sikeresen befejeződött..
        /// </summary>
        internal static string ScheduledTask_DatabaseRestoreSuccess {
            get {
                return ResourceManager.GetString("ScheduledTask_DatabaseRestoreSuccess", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dátum.
        /// </summary>
        internal static string ScheduledTask_DateFormat {
            get {
                return ResourceManager.GetString("ScheduledTask_DateFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A szervernek „Tömeges konfiguráció” ütemezett feladatot kellett volna végrehajtania.
        ///
        ///Ellenőrizze a Windows Alkalmazás és szolgáltatásnaplók és / vagy a szerver diagnosztikai jelentésének részleteit..
        /// </summary>
        internal static string ScheduledTask_ExpectingBulkConfigTask {
            get {
                return ResourceManager.GetString("ScheduledTask_ExpectingBulkConfigTask", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A szervernek „Kivitel videó” ütemezett feladatot kellett volna végrehajtania..
        /// </summary>
        internal static string ScheduledTask_ExpectingVideoExport {
            get {
                return ResourceManager.GetString("ScheduledTask_ExpectingVideoExport", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Videó export sikeresen befejeződött ..
        /// </summary>
        internal static string ScheduledTask_ExportSucessful {
            get {
                return ResourceManager.GetString("ScheduledTask_ExportSucessful", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hiba.
        /// </summary>
        internal static string ScheduledTask_Failed {
            get {
                return ResourceManager.GetString("ScheduledTask_Failed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Firmware feltöltés sikeresen befejeződött..
        /// </summary>
        internal static string ScheduledTask_FirmwarerUploadSuccess {
            get {
                return ResourceManager.GetString("ScheduledTask_FirmwarerUploadSuccess", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Folyamatban.
        /// </summary>
        internal static string ScheduledTask_InProgress {
            get {
                return ResourceManager.GetString("ScheduledTask_InProgress", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Feladat folyamatban van.
        /// </summary>
        internal static string ScheduledTask_InProgressStatusMessage {
            get {
                return ResourceManager.GetString("ScheduledTask_InProgressStatusMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Érvénytelen dátum.
        /// </summary>
        internal static string ScheduledTask_InvalidDate {
            get {
                return ResourceManager.GetString("ScheduledTask_InvalidDate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar To The Firmware Package cannot be deployed possible reason for this could be wrong version.
        /// </summary>
        internal static string ScheduledTask_InvalidFirmware {
            get {
                return ResourceManager.GetString("ScheduledTask_InvalidFirmware", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Érvénytelen idő.
        /// </summary>
        internal static string ScheduledTask_InvalidTime {
            get {
                return ResourceManager.GetString("ScheduledTask_InvalidTime", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Most.
        /// </summary>
        internal static string ScheduledTask_Now {
            get {
                return ResourceManager.GetString("ScheduledTask_Now", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Feladat befejezése esetén a feladat eltávolítása.
        /// </summary>
        internal static string ScheduledTask_RemoveTaskWhenDone {
            get {
                return ResourceManager.GetString("ScheduledTask_RemoveTaskWhenDone", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ütemezés dátuma.
        /// </summary>
        internal static string ScheduledTask_ScheduledDate {
            get {
                return ResourceManager.GetString("ScheduledTask_ScheduledDate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Feladat sikeresen ütemezve.
        /// </summary>
        internal static string ScheduledTask_ScheduledSucessful {
            get {
                return ResourceManager.GetString("ScheduledTask_ScheduledSucessful", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Az ütemező szolgáltatás nem fut..
        ///
        ///Indítsa újra az ütemező szolgáltatást, hogy törölje a hibaállapotot..
        /// </summary>
        internal static string ScheduledTask_SchedulingServiceNotRunning {
            get {
                return ResourceManager.GetString("ScheduledTask_SchedulingServiceNotRunning", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Az ütemező szolgáltatás nem fut..
        ///
        ///Indítsa újra az ütemező szolgáltatást, hogy törölje a hibaállapotot.
        ///
        ///Ha a szolgáltatás sikeresen elindul, zárjon be minden megnyitott videoablakot..
        /// </summary>
        internal static string ScheduledTask_SchedulingServiceNotRunning_DatabaseRestore {
            get {
                return ResourceManager.GetString("ScheduledTask_SchedulingServiceNotRunning_DatabaseRestore", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Válasszon mappát.
        /// </summary>
        internal static string ScheduledTask_SelectDirectory {
            get {
                return ResourceManager.GetString("ScheduledTask_SelectDirectory", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Idő.
        /// </summary>
        internal static string ScheduledTask_TimeFormat {
            get {
                return ResourceManager.GetString("ScheduledTask_TimeFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ütemezett feladatok.
        /// </summary>
        internal static string ScheduledTask_Title {
            get {
                return ResourceManager.GetString("ScheduledTask_Title", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to %s: nem kezelt ütemezési feladat:.
        /// </summary>
        internal static string ScheduledTask_UnhandledTaskType {
            get {
                return ResourceManager.GetString("ScheduledTask_UnhandledTaskType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A legördülő listában szereplő összes eszköz rendszeresen exportálja a videofelvételeket egy meghatározott helyre.
        ///&lt;br/&gt;&lt;br/&gt;Ha a szerver telepítve van ennek a gépnek az C: meghajtójára, ajánlott egy másik meghajtó használata a videoexportálás gyűjtési helyként..
        ///&lt;br/&gt;Ha a szerver nem erre a gépre van telepítve, akkor exportálhatja videóját a szerver \ videók elérési útjába, amelyet a szerver telepítésekor hoznak létre..
        /// </summary>
        internal static string ScheduledTask_VideoDestination {
            get {
                return ResourceManager.GetString("ScheduledTask_VideoDestination", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Videó export.
        /// </summary>
        internal static string ScheduledTask_VideoExport {
            get {
                return ResourceManager.GetString("ScheduledTask_VideoExport", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Videó export sikertelen.
        ///
        ///Nem lehetett exportálni a videoklipeket a következő eszközökről:
        ///{0}.
        /// </summary>
        internal static string ScheduledTask_VideoExportClipsNotFoundMessage {
            get {
                return ResourceManager.GetString("ScheduledTask_VideoExportClipsNotFoundMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Videó export sikertelen.
        ///
        ///Próbálja ütemezni a videót későbbi átadásra..
        /// </summary>
        internal static string ScheduledTask_VideoExportExceptionMessage {
            get {
                return ResourceManager.GetString("ScheduledTask_VideoExportExceptionMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Videó export sikertelen.
        ///
        ///Egyes eszközök felvételi töredékeit nem töltötték le teljesen, ezért nem exportálhatók..
        /// </summary>
        internal static string ScheduledTask_VideoExportIncompleteDownloadMessage {
            get {
                return ResourceManager.GetString("ScheduledTask_VideoExportIncompleteDownloadMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Az összes adatbázis biztonsági másolatának ütemezése, hogy visszatérjen gyári beállítás mentési állapotába.
        ///
        ///Ez összeomlást, visszaállítást és a vezérlőterem utáni felelősséget okoz.
        ///&lt;br/&gt;&lt;br/&gt;A célhely vagy alapértelmezett elérési út az Adatfájl helye a Szerver konfigurációban.
        ///Az SQL szerviznek hozzáféréssel kell rendelkeznie ehhez az elérési úthoz..
        /// </summary>
        internal static string ScheduledTasks_BackupDatabaseDescription {
            get {
                return ResourceManager.GetString("ScheduledTasks_BackupDatabaseDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tömeges konfiguráció.
        /// </summary>
        internal static string ScheduledTasks_BulkConfig {
            get {
                return ResourceManager.GetString("ScheduledTasks_BulkConfig", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ütemezze a tömeges konfigurációt.
        ///
        ///A rögzítőben vagy a csomópontban talált számítógép nevének meghatározásához használja a Szerver konfigurációja funkció Tömeges konfigurálás lapjának DHCP IP tartományát..
        /// </summary>
        internal static string ScheduledTasks_BulkConfigDescription {
            get {
                return ResourceManager.GetString("ScheduledTasks_BulkConfigDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tömeges feladatok.
        /// </summary>
        internal static string ScheduledTasks_BulkTasks {
            get {
                return ResourceManager.GetString("ScheduledTasks_BulkTasks", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Adatbázisfeladatok.
        /// </summary>
        internal static string ScheduledTasks_DatabaseTasks {
            get {
                return ResourceManager.GetString("ScheduledTasks_DatabaseTasks", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ütemezze a készülék firmware-jének került sor az összes készülék esetében, amelyre alkalmas..
        /// </summary>
        internal static string ScheduledTasks_FirmwareUploadDescription {
            get {
                return ResourceManager.GetString("ScheduledTasks_FirmwareUploadDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ez az ütemezett adatbázis-visszaállítási folyamat nem szítja föl a VMS-t vissza a gyári visszaállítási pontra. Ehelyett betölt egy másik pontot.
        ///&lt;br/&gt;&lt;br/&gt;A visszaállított adatbázisnak a fenti helyen kell lennie. A visszaállított adatbázis nevének törölnie kell a .bak nevet a fájlnévből.
        ///&lt;br/&gt;&lt;br/&gt;Kérjük, zárjon be minden megnyitott videocélkitűzést..
        /// </summary>
        internal static string ScheduledTasks_RestoreDatabaseDescription {
            get {
                return ResourceManager.GetString("ScheduledTasks_RestoreDatabaseDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Törölve.
        /// </summary>
        internal static string ScheduledTasksStatus_Cancelled {
            get {
                return ResourceManager.GetString("ScheduledTasksStatus_Cancelled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ez az ütemezett feladat nem támogatja a kiválasztott készüléket..
        /// </summary>
        internal static string ScheduleTask_NoDeviceSupport {
            get {
                return ResourceManager.GetString("ScheduleTask_NoDeviceSupport", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Megszüntetés.
        /// </summary>
        internal static string ScheduleTasksStatus_CancelRequested {
            get {
                return ResourceManager.GetString("ScheduleTasksStatus_CancelRequested", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hiba.
        /// </summary>
        internal static string ScheduleTasksStatus_Failed {
            get {
                return ResourceManager.GetString("ScheduleTasksStatus_Failed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Függőben.
        /// </summary>
        internal static string ScheduleTasksStatus_Pending {
            get {
                return ResourceManager.GetString("ScheduleTasksStatus_Pending", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Befejeződött.
        /// </summary>
        internal static string ScheduleTaskStatus_Success {
            get {
                return ResourceManager.GetString("ScheduleTaskStatus_Success", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A készülék nem csatlakozik.
        /// </summary>
        internal static string SDKReturnHelper_DeviceNotConnected {
            get {
                return ResourceManager.GetString("SDKReturnHelper_DeviceNotConnected", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Érvénytelen művelet engedélyezett.
        /// </summary>
        internal static string SDKReturnHelper_InvalidOperation {
            get {
                return ResourceManager.GetString("SDKReturnHelper_InvalidOperation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Érvénytelen paraméterek továbbadás.
        /// </summary>
        internal static string SDKReturnHelper_InvalidParameters {
            get {
                return ResourceManager.GetString("SDKReturnHelper_InvalidParameters", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A készülék nem engedélyezi a műveletet.
        /// </summary>
        internal static string SDKReturnHelper_OperationNotSupported {
            get {
                return ResourceManager.GetString("SDKReturnHelper_OperationNotSupported", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ismeretlen hibakód visszatért.
        ///
        ///Ha a hibaüzenet továbbra is megjelenik, lépjen kapcsolatba a technikai ügyfélszolgálattal..
        /// </summary>
        internal static string SDKReturnHelper_UnknownErrorCode {
            get {
                return ResourceManager.GetString("SDKReturnHelper_UnknownErrorCode", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mivel ezek a konfigurációk eltérnek, kérem, válassza az alábbi lehetőségek egyikét:.
        /// </summary>
        internal static string SelectConfigForm_Msg {
            get {
                return ResourceManager.GetString("SelectConfigForm_Msg", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Győződjön meg arról, hogy melyik opciót választotta ki pontosan..
        /// </summary>
        internal static string SelectConfigForm_SelectConfiguration {
            get {
                return ResourceManager.GetString("SelectConfigForm_SelectConfiguration", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Használja a vezérlőszoba készülékek IP-információit.
        ///Ez felülírja a készülékeken tárolt összes IP-t a vezérlőszobában található adatbázis alapján..
        /// </summary>
        internal static string SelectConfigForm_Use_Local_Config {
            get {
                return ResourceManager.GetString("SelectConfigForm_Use_Local_Config", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Használja a készülékek IP-információit.
        ///A rögzítőn kell végrehajtani az IP beállítási folyamatot a vezérlőterembe történő felvétel előtt..
        /// </summary>
        internal static string SelectConfigForm_Use_GARNOFEN_Config {
            get {
                return ResourceManager.GetString("SelectConfigForm_Use_GARNOFEN_Config", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tekintse át a sorozat pozícióit a órajelek módosításaihoz. Az egyes pozíciók lejátszásának sebességének szabályozásához használja a Várakozás mezőt.
        ///
        ///Ezenkívül döntse el, hogy a szekvenciát szabályosan ciklikus módon kívánja vagy csak egyszer futtatni..
        /// </summary>
        internal static string SequenceTab_Instructions {
            get {
                return ResourceManager.GetString("SequenceTab_Instructions", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sorozat.
        /// </summary>
        internal static string SequenceTab_Sequence {
            get {
                return ResourceManager.GetString("SequenceTab_Sequence", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nem lehet azonosítani: %s.
        /// </summary>
        internal static string Server_UnableToAuthenticate {
            get {
                return ResourceManager.GetString("Server_UnableToAuthenticate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Érvénytelen csomópont azonosító.
        /// </summary>
        internal static string ServerBaseManager_ArgumentExceptionInvalidNodeId {
            get {
                return ResourceManager.GetString("ServerBaseManager_ArgumentExceptionInvalidNodeId", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hitelesítési összetettség.
        /// </summary>
        internal static string ServerConfigItem_AuthenticationComplexity {
            get {
                return ResourceManager.GetString("ServerConfigItem_AuthenticationComplexity", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ügyfél letöltési URL-címe.
        /// </summary>
        internal static string ServerConfigItem_ClientDownloadURL {
            get {
                return ResourceManager.GetString("ServerConfigItem_ClientDownloadURL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nyissa meg a helpsystem-t.
        /// </summary>
        internal static string ServerConfigItem_CustomHelp {
            get {
                return ResourceManager.GetString("ServerConfigItem_CustomHelp", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bizalmas segítség hivatkozás.
        /// </summary>
        internal static string ServerConfigItem_CustomHelpLink {
            get {
                return ResourceManager.GetString("ServerConfigItem_CustomHelpLink", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Szerszámtartó si súgó címe.
        /// </summary>
        internal static string ServerConfigItem_CustomHelpTitle {
            get {
                return ResourceManager.GetString("ServerConfigItem_CustomHelpTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nincs válasz a tesztüzenet elküldésekor.
        /// </summary>
        internal static string ServerConfigItem_ErrorSendingTestMessage {
            get {
                return ResourceManager.GetString("ServerConfigItem_ErrorSendingTestMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Instant Replay.
        /// </summary>
        internal static string ServerConfigItem_InstantReplay {
            get {
                return ResourceManager.GetString("ServerConfigItem_InstantReplay", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Perc.
        /// </summary>
        internal static string ServerConfigItem_InstantReplayMinute {
            get {
                return ResourceManager.GetString("ServerConfigItem_InstantReplayMinute", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Második.
        /// </summary>
        internal static string ServerConfigItem_InstantReplaySecond {
            get {
                return ResourceManager.GetString("ServerConfigItem_InstantReplaySecond", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Érvénytelen azonnali visszajátszási időköz..
        /// </summary>
        internal static string ServerConfigItem_InvalidInstantReplayInterval {
            get {
                return ResourceManager.GetString("ServerConfigItem_InvalidInstantReplayInterval", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Érvénytelen szerver URL-cím.
        /// </summary>
        internal static string ServerConfigItem_InvalidServerURL {
            get {
                return ResourceManager.GetString("ServerConfigItem_InvalidServerURL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Érvénytelen SMTP szerver.
        /// </summary>
        internal static string ServerConfigItem_InvalidSMTPServer {
            get {
                return ResourceManager.GetString("ServerConfigItem_InvalidSMTPServer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nyelv.
        /// </summary>
        internal static string ServerConfigItem_Language {
            get {
                return ResourceManager.GetString("ServerConfigItem_Language", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Indítsa el.
        /// </summary>
        internal static string ServerConfigItem_Launch {
            get {
                return ResourceManager.GetString("ServerConfigItem_Launch", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hiányzó szerelékek segít hivatkozása.
        /// </summary>
        internal static string ServerConfigItem_MissingCustomHelpLink {
            get {
                return ResourceManager.GetString("ServerConfigItem_MissingCustomHelpLink", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hiányzó szokásos súgó címe.
        /// </summary>
        internal static string ServerConfigItem_MissingCustomHelpTitle {
            get {
                return ResourceManager.GetString("ServerConfigItem_MissingCustomHelpTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Opcionális.
        /// </summary>
        internal static string ServerConfigItem_Optional {
            get {
                return ResourceManager.GetString("ServerConfigItem_Optional", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Engedélyezési modell.
        /// </summary>
        internal static string ServerConfigItem_PermissionModel {
            get {
                return ResourceManager.GetString("ServerConfigItem_PermissionModel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kérjük, töltse ki az összes kötelező mezőt..
        /// </summary>
        internal static string ServerConfigItem_PleaseFillAllRequiredFields {
            get {
                return ResourceManager.GetString("ServerConfigItem_PleaseFillAllRequiredFields", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kikötő.
        /// </summary>
        internal static string ServerConfigItem_Port {
            get {
                return ResourceManager.GetString("ServerConfigItem_Port", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sikeresen mentve.
        /// </summary>
        internal static string ServerConfigItem_SaveSuccessfully {
            get {
                return ResourceManager.GetString("ServerConfigItem_SaveSuccessfully", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sikeresen mentve. A megerősítéshez meg kell erősíteni a szervert.
        /// </summary>
        internal static string ServerConfigItem_SaveSucessfulyRequireLogout {
            get {
                return ResourceManager.GetString("ServerConfigItem_SaveSucessfulyRequireLogout", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sikeresen mentve. A megerősítéshez meg kell erősíteni a szervert.
        /// </summary>
        internal static string ServerConfigItem_SaveSucessfulyRequireLogout_x {
            get {
                return ResourceManager.GetString("ServerConfigItem_SaveSucessfulyRequireLogout_x", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A szerver válaszolt, hogy megkapta a tesztüzenetet.
        /// </summary>
        internal static string ServerConfigItem_ServerSentTestMessage {
            get {
                return ResourceManager.GetString("ServerConfigItem_ServerSentTestMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SMTP szerver.
        /// </summary>
        internal static string ServerConfigItem_SMTPServer {
            get {
                return ResourceManager.GetString("ServerConfigItem_SMTPServer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SMTP beállítás.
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
        ///   Looks up a localized string similar to A weboldalt nem lehetett elindítani.
        ///&lt;br/&gt;&lt;br/&gt;Kérjük, ellenőrizze, hogy engedélyezve van-e a csonkaript.php-je. Ha hiba továbbra is fennáll, lépjen kapcsolatba a tüskével..
        /// </summary>
        internal static string ServerConfigItem_UnableToLaunch {
            get {
                return ResourceManager.GetString("ServerConfigItem_UnableToLaunch", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nincs elérhető szerver. Állítsa be a szerver IP címét. Ha ez nem lehetséges, akkor állítsa vissza a szerver hálózati beállításait.
        /// </summary>
        internal static string ServerUnavailable {
            get {
                return ResourceManager.GetString("ServerUnavailable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nem sikerült elindítani a RalroLinDiagnosticPolling szolgáltatást..
        /// </summary>
        internal static string ServiceFailed_RalroLinDiagnosticPollingService {
            get {
                return ResourceManager.GetString("ServiceFailed_RalroLinDiagnosticPollingService", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nem sikerült elindítani a RalroLinLocalSchedulingService szolgáltatást..
        /// </summary>
        internal static string ServiceFailed_RalroLinLocalSchedulingService {
            get {
                return ResourceManager.GetString("ServiceFailed_RalroLinLocalSchedulingService", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nem sikerült elindítani a RalroLinNotificationProcessorService szolgáltatást..
        /// </summary>
        internal static string ServiceFailed_RalroLinNotificationProcessorService {
            get {
                return ResourceManager.GetString("ServiceFailed_RalroLinNotificationProcessorService", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nem sikerült elindítani a RalroLinNotificationWriterService szolgáltatást..
        /// </summary>
        internal static string ServiceFailed_RalroLinNotificationWriterService {
            get {
                return ResourceManager.GetString("ServiceFailed_RalroLinNotificationWriterService", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A szoftver szolgáltatásai nem válaszolnak..
        /// </summary>
        internal static string ServiceMonitor_HeartBeatStatusMessage {
            get {
                return ResourceManager.GetString("ServiceMonitor_HeartBeatStatusMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ez a rendszer nem indítja el a szolgáltatásokat. Ez okozhatja a klienst feloldani vagy lezárni..
        /// </summary>
        internal static string ServiceMonitor_StoppedServices {
            get {
                return ResourceManager.GetString("ServiceMonitor_StoppedServices", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Szerviz.
        /// </summary>
        internal static string Services_Caption {
            get {
                return ResourceManager.GetString("Services_Caption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nem tiltható le %s szolgáltatás.
        /// </summary>
        internal static string Services_CouldntDisableService {
            get {
                return ResourceManager.GetString("Services_CouldntDisableService", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nem lehetett indítani a szolgáltatást %s%s%s.
        /// </summary>
        internal static string Services_CouldntStartService {
            get {
                return ResourceManager.GetString("Services_CouldntStartService", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nem sikerült leállítani a szolgáltatást %s%s%s.
        /// </summary>
        internal static string Services_CouldntStopService {
            get {
                return ResourceManager.GetString("Services_CouldntStopService", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Diagnosztikai lekérdezés.
        /// </summary>
        internal static string Services_DiagnosticPolling {
            get {
                return ResourceManager.GetString("Services_DiagnosticPolling", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tiltsa le.
        /// </summary>
        internal static string Services_Disable {
            get {
                return ResourceManager.GetString("Services_Disable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Letiltva.
        /// </summary>
        internal static string Services_DisabledService {
            get {
                return ResourceManager.GetString("Services_DisabledService", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A szolgáltatás letiltása %s.
        /// </summary>
        internal static string Services_DisablingService {
            get {
                return ResourceManager.GetString("Services_DisablingService", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sikertelen indítási szolgáltatás.
        /// </summary>
        internal static string Services_FailedToStartService {
            get {
                return ResourceManager.GetString("Services_FailedToStartService", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Szolgáltatás leállítása sikertelen.
        /// </summary>
        internal static string Services_FailedToStopService {
            get {
                return ResourceManager.GetString("Services_FailedToStopService", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Helyi ütemezés.
        /// </summary>
        internal static string Services_LocalScheduling {
            get {
                return ResourceManager.GetString("Services_LocalScheduling", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to NTP | XNTPD.
        /// </summary>
        internal static string Services_NetworkTimeProtocol {
            get {
                return ResourceManager.GetString("Services_NetworkTimeProtocol", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Értesítés feldolgozó.
        /// </summary>
        internal static string Services_NotificationProcessor {
            get {
                return ResourceManager.GetString("Services_NotificationProcessor", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Értesítésíró.
        /// </summary>
        internal static string Services_NotificationWriter {
            get {
                return ResourceManager.GetString("Services_NotificationWriter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ki.
        /// </summary>
        internal static string Services_Off {
            get {
                return ResourceManager.GetString("Services_Off", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rajta.
        /// </summary>
        internal static string Services_On {
            get {
                return ResourceManager.GetString("Services_On", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A(z) %s%s%s szolgáltatás fájlja nem található..
        /// </summary>
        internal static string Services_ServiceFileNotFound {
            get {
                return ResourceManager.GetString("Services_ServiceFileNotFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A(z) %s%s%s szolgáltatás nincs telepítve..
        /// </summary>
        internal static string Services_ServiceNotInstalled {
            get {
                return ResourceManager.GetString("Services_ServiceNotInstalled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rajt.
        /// </summary>
        internal static string Services_Start {
            get {
                return ResourceManager.GetString("Services_Start", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Szolgáltatás elindítása.
        /// </summary>
        internal static string Services_StartedService {
            get {
                return ResourceManager.GetString("Services_StartedService", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Szolgáltatás %s indítása.
        /// </summary>
        internal static string Services_StartingService {
            get {
                return ResourceManager.GetString("Services_StartingService", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Állj meg.
        /// </summary>
        internal static string Services_Stop {
            get {
                return ResourceManager.GetString("Services_Stop", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Megállította a szolgáltatást.
        /// </summary>
        internal static string Services_StoppedService {
            get {
                return ResourceManager.GetString("Services_StoppedService", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A(z) %s szolgáltatás leállítása.
        /// </summary>
        internal static string Services_StoppingService {
            get {
                return ResourceManager.GetString("Services_StoppingService", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A felhasználónak szüksége van rendszergazdai jogosultságokra a kiválasztott szolgáltatás adminisztrálásához..
        /// </summary>
        internal static string Services_UserNeedsAdminRights {
            get {
                return ResourceManager.GetString("Services_UserNeedsAdminRights", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A Smart Listener ügynök nem tudta megnyitni a kapcsolatot a kapcsolódó eszközzel. Ellenőrizze a Hálózati konfigurációs figyelmeztetéseket a Windows alapértelmezett logjában.
        /// </summary>
        internal static string SmartListenerAgent_UnableToOpenTheSocket {
            get {
                return ResourceManager.GetString("SmartListenerAgent_UnableToOpenTheSocket", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Adott hozzá {0} {1}.
        /// </summary>
        internal static string StatusBar_AddedCameras {
            get {
                return ResourceManager.GetString("StatusBar_AddedCameras", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Adott hozzá {0} {1}....
        /// </summary>
        internal static string StatusBar_AddingCameras {
            get {
                return ResourceManager.GetString("StatusBar_AddingCameras", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Eszköz hozzáadása ...
        /// </summary>
        internal static string StatusBar_AddingDevice {
            get {
                return ResourceManager.GetString("StatusBar_AddingDevice", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to %I64d nem hozható létre az adatbázisban..
        /// </summary>
        internal static string StatusBar_CantCreateDevices {
            get {
                return ResourceManager.GetString("StatusBar_CantCreateDevices", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to %I64d nem hozható létre a(z) %s mappában az adatbázisban..
        /// </summary>
        internal static string StatusBar_CantCreateDevicesInFolder {
            get {
                return ResourceManager.GetString("StatusBar_CantCreateDevicesInFolder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to %I64d nyitott videocímke bezárva ..
        /// </summary>
        internal static string StatusBar_ClosedAllVideoTiles {
            get {
                return ResourceManager.GetString("StatusBar_ClosedAllVideoTiles", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Összes nyitott videó bezárása nyitott...
        /// </summary>
        internal static string StatusBar_ClosingAllVideoTiles {
            get {
                return ResourceManager.GetString("StatusBar_ClosingAllVideoTiles", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Törölt eszköz...
        /// </summary>
        internal static string StatusBar_DeletedCamera {
            get {
                return ResourceManager.GetString("StatusBar_DeletedCamera", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Eszköz törlése ...
        /// </summary>
        internal static string StatusBar_DeletingCamera {
            get {
                return ResourceManager.GetString("StatusBar_DeletingCamera", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nem sikerült hozzáadni %s eszközt..
        /// </summary>
        internal static string StatusBar_FailedToAddDevice {
            get {
                return ResourceManager.GetString("StatusBar_FailedToAddDevice", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Súgó betöltése ...
        /// </summary>
        internal static string StatusBar_LoadingHelp {
            get {
                return ResourceManager.GetString("StatusBar_LoadingHelp", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Camera{0} megnyitása...
        /// </summary>
        internal static string StatusBar_OpeningCamera {
            get {
                return ResourceManager.GetString("StatusBar_OpeningCamera", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Eszközkamerák megnyitása ...
        /// </summary>
        internal static string StatusBar_OpeningDeviceCameras {
            get {
                return ResourceManager.GetString("StatusBar_OpeningDeviceCameras", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Szerviz.
        /// </summary>
        internal static string StatusBar_Services {
            get {
                return ResourceManager.GetString("StatusBar_Services", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to CPU és memória.
        /// </summary>
        internal static string StatusBar_ToolTipCpu {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipCpu", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kattintson a súgó megnyitásához.
        /// </summary>
        internal static string StatusBar_ToolTipHelp {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipHelp", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bejövő / kimenő hálózat.
        /// </summary>
        internal static string StatusBar_ToolTipNetwork {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipNetwork", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kattintson az értesítések megnyitásához.
        /// </summary>
        internal static string StatusBar_ToolTipNotifier {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipNotifier", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kattintson a %I nyugtázatlan értesítésének megtekintéséhez a jelentések között.
        /// </summary>
        internal static string StatusBar_ToolTipNotifierWithManyUnacknowledgedItems {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipNotifierWithManyUnacknowledgedItems", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kattintson az egyetlen nyugtázatlan jelentés megtekintéséhez a jelentéseknél..
        /// </summary>
        internal static string StatusBar_ToolTipNotifierWithOneUnacknowledgedItem {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipNotifierWithOneUnacknowledgedItem", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kattintson a diagnosztikai szolgáltatások konfigurálásához.
        /// </summary>
        internal static string StatusBar_ToolTipServices {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipServices", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kattintson az alkalmazás beállításainak konfigurálásához.
        /// </summary>
        internal static string StatusBar_ToolTipSettings {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipSettings", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Felhasználói név:
        ///.
        /// </summary>
        internal static string StatusBar_UserName {
            get {
                return ResourceManager.GetString("StatusBar_UserName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nem sikerült lekérdezni a tárolási összefoglalás.
        /// </summary>
        internal static string StorageSummary_UnableToGet {
            get {
                return ResourceManager.GetString("StorageSummary_UnableToGet", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Helyettesítő.
        /// </summary>
        internal static string StreamType_Alternate {
            get {
                return ResourceManager.GetString("StreamType_Alternate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Elsődleges.
        /// </summary>
        internal static string StreamType_Primary {
            get {
                return ResourceManager.GetString("StreamType_Primary", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hozzá kell adni egy érvényes IP-címet..
        /// </summary>
        internal static string SymDeviceWrapper_MustBeActualIpaddress {
            get {
                return ResourceManager.GetString("SymDeviceWrapper_MustBeActualIpaddress", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to %s figyelmeztetés: [%d]: hiba a videofelvétel ütemezése közben .
        /// </summary>
        internal static string SymVideoStreamWrapper_ErrorWhileSchedulingRecording {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_ErrorWhileSchedulingRecording", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hozzá kell adni egy érvényes érvényes SYM AutoVu videó adatfolyamot..
        /// </summary>
        internal static string SymVideoStreamWrapper_MustBeSymDisplay {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_MustBeSymDisplay", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Helyi lejátszás nem elérhető már létező távoli veszteség miatt.
        /// </summary>
        internal static string SymVideoStreamWrapper_PlaybackNotAvailable {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_PlaybackNotAvailable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A videó csak olvasás módban érhető el ezen a videokészüléken, akkor nem támogatja az adatfolyamot..
        ///
        ///%s videók csak olvasható módban igénybe vehetők ezen a videokészüléken, akkor nem támogatja a SMPTE időkeresés funkcióját..
        /// </summary>
        internal static string SymVideoStreamWrapper_SeekNotSupported {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_SeekNotSupported", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kísérletek historikus eszközzel v%s képkocka előrehaladásáért..
        ///
        ///B.04.0158-as vagy annál újabb videokamera firmware verziók nem támogatják a %s képkockák előre továbbítási funkcióját..
        /// </summary>
        internal static string SymVideoStreamWrapper_TriedToFrameAdvance {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_TriedToFrameAdvance", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nem tudtam frissíteni a mozgásrácsot , nem kapok állóképeket.
        /// </summary>
        internal static string SymVideoStreamWrapper_UnableToShowMotionGrid {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_UnableToShowMotionGrid", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to előrehaladás, amikor nézi.
        /// </summary>
        internal static string SymVideoWrapper_ForwardWhileViewing {
            get {
                return ResourceManager.GetString("SymVideoWrapper_ForwardWhileViewing", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to %I64d ismeretlen streamMode felsorolás: %x.
        /// </summary>
        internal static string SymVideoWrapper_UnknownStreamModeEnumeration {
            get {
                return ResourceManager.GetString("SymVideoWrapper_UnknownStreamModeEnumeration", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Törölve.
        /// </summary>
        internal static string Task_Cancelled {
            get {
                return ResourceManager.GetString("Task_Cancelled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Zárva.
        /// </summary>
        internal static string Task_Closed {
            get {
                return ResourceManager.GetString("Task_Closed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A csatlakoztatott eszköz...
        /// </summary>
        internal static string Task_ConnectedToDevice {
            get {
                return ResourceManager.GetString("Task_ConnectedToDevice", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Eszköz csatlakoztatása ...
        /// </summary>
        internal static string Task_ConnectingToDevice {
            get {
                return ResourceManager.GetString("Task_ConnectingToDevice", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Az eszköz megszakadt....
        /// </summary>
        internal static string Task_DeviceWasDisconnected {
            get {
                return ResourceManager.GetString("Task_DeviceWasDisconnected", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A videó exportálása nem sikerült.
        /// </summary>
        internal static string Task_ExportVideoFailed {
            get {
                return ResourceManager.GetString("Task_ExportVideoFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nem sikerült csatlakozni, az egyidejű kapcsolatok maximális száma elérve.
        /// </summary>
        internal static string Task_ExportVideoMaxConnectionsReached {
            get {
                return ResourceManager.GetString("Task_ExportVideoMaxConnectionsReached", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Firmware feltöltése nem sikerült.
        /// </summary>
        internal static string Task_FirmwareUploadFailed {
            get {
                return ResourceManager.GetString("Task_FirmwareUploadFailed", resourceCulture);
            }
        }
    }
}
