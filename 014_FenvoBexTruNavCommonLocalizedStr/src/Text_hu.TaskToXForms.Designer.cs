namespace FenvoBex.TruNav.Common.Localized_Strings {
    /// <summary>
    ///   A class for looking up localized strings.
    /// </summary>
    internal partial class Text_hu {

        /// <summary>
        ///   Looks up a localized string similar to Idő túllépés.
        /// </summary>
        internal static string Task_TimedOut {
            get {
                return ResourceManager.GetString("Task_TimedOut", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Készen.
        /// </summary>
        internal static string TaskPanel_CompletedOn {
            get {
                return ResourceManager.GetString("TaskPanel_CompletedOn", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Töröljön minden befejezett/megszakított feladatot a listából?.
        /// </summary>
        internal static string TaskPanel_ConfirmRemoveAll {
            get {
                return ResourceManager.GetString("TaskPanel_ConfirmRemoveAll", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nincs eltávolítható feladat..
        /// </summary>
        internal static string TaskPanel_NoRemovableTasks {
            get {
                return ResourceManager.GetString("TaskPanel_NoRemovableTasks", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Befejezve (1) a gépen (2).
        /// </summary>
        internal static string TaskPanel_RanOnMachine {
            get {
                return ResourceManager.GetString("TaskPanel_RanOnMachine", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Távolítson el minden befejezett feladatot a listából.
        /// </summary>
        internal static string TaskPanel_RemoveAllToolTip {
            get {
                return ResourceManager.GetString("TaskPanel_RemoveAllToolTip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fut (1) a gépen (2).
        /// </summary>
        internal static string TaskPanel_RunningOnMachine {
            get {
                return ResourceManager.GetString("TaskPanel_RunningOnMachine", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Teljes időtartam.
        /// </summary>
        internal static string TaskPanel_TotalDuration {
            get {
                return ResourceManager.GetString("TaskPanel_TotalDuration", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nincs kész feladat vagy a háttérfeladatok nem elérhetők. Kérem próbálja meg ismét.
        /// </summary>
        internal static string TaskPanel_WaitForTaskToComplete {
            get {
                return ResourceManager.GetString("TaskPanel_WaitForTaskToComplete", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ez egy teszletből ezt a tesztüzenetet küldtük, hogy ellenőrizzük az e-mail beállításokat.
        ///{0}
        ///Dátum: {1}
        ///{0}
        ///DProRecorder {2} verzió.
        /// </summary>
        internal static string TestEmail_Body {
            get {
                return ResourceManager.GetString("TestEmail_Body", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DProRecorder - Teszt email.
        /// </summary>
        internal static string TestEmail_Subject {
            get {
                return ResourceManager.GetString("TestEmail_Subject", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Riasztas.
        /// </summary>
        internal static string TextSearchTab_AlarmEvent {
            get {
                return ResourceManager.GetString("TextSearchTab_AlarmEvent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Az esemény elemei talált: {0}.
        /// </summary>
        internal static string TextSearchTab_ItemsFoundMask {
            get {
                return ResourceManager.GetString("TextSearchTab_ItemsFoundMask", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hiányzik a keresési szöveg.
        /// </summary>
        internal static string TextSearchTab_MissingSearchText {
            get {
                return ResourceManager.GetString("TextSearchTab_MissingSearchText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nincs kereső eredmény.
        /// </summary>
        internal static string TextSearchTab_NoResults {
            get {
                return ResourceManager.GetString("TextSearchTab_NoResults", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nincs keresési eredmény, válasszon ismét keresési kritériumokat vagy frissítse a keresést. Ha túl kicsi az időtartam vagy túl sok feltétel van, akkor nem lehet felvenni a szöveget. Pl a harmadik oldali tranzakció bolt része és/vagy objektum. Más  események nem tartalmaznak szöveget, de továbbra is láthatóak a Riasztó listában vagy a Rendszerviten. Ellenőrizze és válasszon kú dönibb kritériumokat vagy keresési időtartamot.
        /// </summary>
        internal static string TextSearchTab_OverlayText {
            get {
                return ResourceManager.GetString("TextSearchTab_OverlayText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kérem várjon....
        /// </summary>
        internal static string TextSearchTab_PleaseWait {
            get {
                return ResourceManager.GetString("TextSearchTab_PleaseWait", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to POS szöveg keresés.
        /// </summary>
        internal static string TextSearchTab_POSTextSearch {
            get {
                return ResourceManager.GetString("TextSearchTab_POSTextSearch", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Válasszon ki egyet vagy több videosávot, amit részletesebben meg szeretne vizsgálni.
        ///{0}Zárja be az összes videosávot?.
        /// </summary>
        internal static string TextSearchTab_PromptCloseAllVideo {
            get {
                return ResourceManager.GetString("TextSearchTab_PromptCloseAllVideo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Keresés ezzel.
        /// </summary>
        internal static string TextSearchTab_SearchBy {
            get {
                return ResourceManager.GetString("TextSearchTab_SearchBy", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Keresés ideje.
        /// </summary>
        internal static string TextSearchTab_SearchByTime {
            get {
                return ResourceManager.GetString("TextSearchTab_SearchByTime", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A keresés meg lett szakítva.
        /// </summary>
        internal static string TextSearchTab_SearchCanceled {
            get {
                return ResourceManager.GetString("TextSearchTab_SearchCanceled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A keresés sikertelen volt.
        /// </summary>
        internal static string TextSearchTab_SearchFail {
            get {
                return ResourceManager.GetString("TextSearchTab_SearchFail", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Szöveg.
        /// </summary>
        internal static string TextSearchTab_Text {
            get {
                return ResourceManager.GetString("TextSearchTab_Text", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Lejárt idő.
        /// </summary>
        internal static string TextSearchTab_TimedOut {
            get {
                return ResourceManager.GetString("TextSearchTab_TimedOut", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A keresés nem sikerült. Ez azért lehet, mert megváltoztak a POS írat beállítások. Kérem, frissítsen semillyen módosítást végrehajtása előtt. A Visszatérés Riasztás listára.
        /// </summary>
        internal static string TextSearchTab_UnableToSearch {
            get {
                return ResourceManager.GetString("TextSearchTab_UnableToSearch", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Amikor keresési idő van.
        /// </summary>
        internal static string TextSearchTab_When_SearchByTime {
            get {
                return ResourceManager.GetString("TextSearchTab_When_SearchByTime", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Az esemény időre ugrás.
        /// </summary>
        internal static string TimelineDialog_GoTo {
            get {
                return ResourceManager.GetString("TimelineDialog_GoTo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Időtengely középen.
        /// </summary>
        internal static string TimelineGlobal_CenterTimeline {
            get {
                return ResourceManager.GetString("TimelineGlobal_CenterTimeline", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ugrás az időre.
        /// </summary>
        internal static string TimelineGlobal_GoToTime {
            get {
                return ResourceManager.GetString("TimelineGlobal_GoToTime", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Forgatás, döntés, nagyítás.
        /// </summary>
        internal static string TimelineGlobal_Ptz {
            get {
                return ResourceManager.GetString("TimelineGlobal_Ptz", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gyűjtőben pillanatfelvétel mentés.
        /// </summary>
        internal static string TimelineGlobal_SaveSnapshotInCollector {
            get {
                return ResourceManager.GetString("TimelineGlobal_SaveSnapshotInCollector", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gyűjtőbe videoklip mentése.
        /// </summary>
        internal static string TimelineGlobal_SaveVideoClipInCollector {
            get {
                return ResourceManager.GetString("TimelineGlobal_SaveVideoClipInCollector", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Minden videosávok kiválasztása.
        /// </summary>
        internal static string TimelineGlobal_SelectAllVideoTiles {
            get {
                return ResourceManager.GetString("TimelineGlobal_SelectAllVideoTiles", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Élő módba kapcsolás.
        /// </summary>
        internal static string TimelineGlobal_SwitchToLiveMode {
            get {
                return ResourceManager.GetString("TimelineGlobal_SwitchToLiveMode", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Lejátszáshoz kapcsolás.
        /// </summary>
        internal static string TimelineGlobal_SwitchToPlaybackMode {
            get {
                return ResourceManager.GetString("TimelineGlobal_SwitchToPlaybackMode", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Speciális.
        /// </summary>
        internal static string TimelinePanel_Advanced {
            get {
                return ResourceManager.GetString("TimelinePanel_Advanced", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hiba a pillanatkép néző letöltésénél.
        /// </summary>
        internal static string TimelinePanel_ErrorGettingSnapshot {
            get {
                return ResourceManager.GetString("TimelinePanel_ErrorGettingSnapshot", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Élő.
        /// </summary>
        internal static string TimelinePanel_Live {
            get {
                return ResourceManager.GetString("TimelinePanel_Live", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nincs választott időpont.
        /// </summary>
        internal static string TimelinePanel_NoTimePeriodSelected {
            get {
                return ResourceManager.GetString("TimelinePanel_NoTimePeriodSelected", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Visszajátszás.
        /// </summary>
        internal static string TimelinePanel_Playback {
            get {
                return ResourceManager.GetString("TimelinePanel_Playback", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rövid.
        /// </summary>
        internal static string TimelinePanel_Simple {
            get {
                return ResourceManager.GetString("TimelinePanel_Simple", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Idő tengely mód.
        /// </summary>
        internal static string TimelinePanel_Timeline {
            get {
                return ResourceManager.GetString("TimelinePanel_Timeline", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Videó.
        /// </summary>
        internal static string TimelinePanel_Video {
            get {
                return ResourceManager.GetString("TimelinePanel_Video", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Jelen (0).
        /// </summary>
        internal static string TimelineStrip_Current0 {
            get {
                return ResourceManager.GetString("TimelineStrip_Current0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Jelen (0), kezdés (1), vége (2).
        /// </summary>
        internal static string TimelineStrip_Current0Start1End2 {
            get {
                return ResourceManager.GetString("TimelineStrip_Current0Start1End2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cím.
        /// </summary>
        internal static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A kamera nem létezhető.
        /// </summary>
        internal static string TreeGrid_InvalidCameraName {
            get {
                return ResourceManager.GetString("TreeGrid_InvalidCameraName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Video Loading....
        /// </summary>
        internal static string TreeGrid_LoadingVideo {
            get {
                return ResourceManager.GetString("TreeGrid_LoadingVideo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No Search Results.
        /// </summary>
        internal static string TreeGrid_NoSearchResults {
            get {
                return ResourceManager.GetString("TreeGrid_NoSearchResults", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Disk képernyőelemző megnyitása.
        /// </summary>
        internal static string TreeGrid_OpeningDiskAnalysis {
            get {
                return ResourceManager.GetString("TreeGrid_OpeningDiskAnalysis", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Video loading....
        /// </summary>
        internal static string TreeGrid_VideoLoading {
            get {
                return ResourceManager.GetString("TreeGrid_VideoLoading", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A kamera tárolási paraméterek nem Lettek törölve a GARNOFEN 40 szerverről
        ///Kérem próbálja meg megint.
        /// </summary>
        internal static string GARNOFEN40_CameraConfiguration_DeleteStorageFailed {
            get {
                return ResourceManager.GetString("GARNOFEN40_CameraConfiguration_DeleteStorageFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A termék szolgáltatás IP címe tartozik, ehhez a GARNOFEN 40 kiszolgálóhoz.
        /// </summary>
        internal static string GARNOFEN40_IpAddressIsGARNOFEN40Server {
            get {
                return ResourceManager.GetString("GARNOFEN40_IpAddressIsGARNOFEN40Server", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A tulajdonságok alkalmazásakor az eszköz újraindul.
        ///Biztos, hogy alkalmazza a tulajdonságokat?.
        /// </summary>
        internal static string Tvr50_Configuration_Will_Automatically_Reboot {
            get {
                return ResourceManager.GetString("Tvr50_Configuration_Will_Automatically_Reboot", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Váratlan hiba történt.
        /// </summary>
        internal static string UI_Program_UnexpectedErrorCaption {
            get {
                return ResourceManager.GetString("UI_Program_UnexpectedErrorCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A szoftver nem tudja, hogyan lehetne ezt a műveletet végrehajtani.
        ///Ez egy szándékos, rendellenes döntés az alkalmazásfejlesztők részéről, hogy megvédjék a felhasználót az ismeretlen viselkedéstől, amely ezután bekövetkezhet.
        ///
        ///Kérem, ess úgy, hogy csak próbálkozol ismét a műveletével és nyugtalanul vagy, hogy elvesztetted az adatait.
        ///Kérem, vedd fel a kapcsolatot az alkalmazásfejlesztési csoporttal, hogy milyen módon hozhatják meg a karburátor tisztítását annak ellenőrzésére, hogy kiküszöböljék a felesleges eseményt.
        ///
        ///Kérem, írjon e-mailt a viselkedésről az alkalmazásfejlesztőknek.
        ///
        ///Köszönjük az együttműködését.
        /// </summary>
        internal static string UI_Program_UnexpectedErrorOccured {
            get {
                return ResourceManager.GetString("UI_Program_UnexpectedErrorOccured", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Visszaállítás......
        /// </summary>
        internal static string UpdateIPCameraForm_ProgressRestoring {
            get {
                return ResourceManager.GetString("UpdateIPCameraForm_ProgressRestoring", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Visszaállít.
        /// </summary>
        internal static string UpdateIPCameraForm_RestoreBtn {
            get {
                return ResourceManager.GetString("UpdateIPCameraForm_RestoreBtn", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Visszaállítás.
        /// </summary>
        internal static string UpdateIPCameraForm_RestoreDialogCaption {
            get {
                return ResourceManager.GetString("UpdateIPCameraForm_RestoreDialogCaption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A konfiguráció visszaállítása hiba üzenetetet mutat. Ez ahhoz vezethet, hogy az egység működését megzavarja. Biztos vagy abban, hogy meg kell megakarod ejteni újra, ezt a műveletet?.
        /// </summary>
        internal static string UpdateIPCameraForm_RestoreDialogMsg {
            get {
                return ResourceManager.GetString("UpdateIPCameraForm_RestoreDialogMsg", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A felhasználói fiók verifikációja nem siker.
        /// </summary>
        internal static string UserAccountChallengeDialog_ChallengeIsUnsuccessful {
            get {
                return ResourceManager.GetString("UserAccountChallengeDialog_ChallengeIsUnsuccessful", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Felhasználói fiók Challenge párbeszédpanel nem töltött be.
        /// </summary>
        internal static string UserAccountChallengeDialog_UnableToLoadDialog {
            get {
                return ResourceManager.GetString("UserAccountChallengeDialog_UnableToLoadDialog", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Felhasználói fiók kihívás.
        /// </summary>
        internal static string UserAccountChallengeDialog_UserAccountChallengeDialog {
            get {
                return ResourceManager.GetString("UserAccountChallengeDialog_UserAccountChallengeDialog", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Erősítés Jelszó.
        /// </summary>
        internal static string UserAccountResetDialog_ConfirmPassword {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_ConfirmPassword", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nem létező felhasználóneved. A névjelszó alap konfigurációja ismét megjelenik. 
        ///Ritkán kerüljön bizalmas adatait.
        /// </summary>
        internal static string UserAccountResetDialog_Header {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_Header", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Jelszó megerősítése.
        /// </summary>
        internal static string UserAccountResetDialog_MissingConfirmPassword {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_MissingConfirmPassword", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A jelszó túl egyszerű.
        /// </summary>
        internal static string UserAccountResetDialog_PasswordIsTooSimple {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_PasswordIsTooSimple", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Új jelszavai nem illenek a jóváhagyott jelszó.
        /// </summary>
        internal static string UserAccountResetDialog_PasswordNotMatching {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_PasswordNotMatching", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A felhasználói fiók visszaállítása párbeszédpanel nem töltött be.
        /// </summary>
        internal static string UserAccountResetDialog_UnableToLoadDialog {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_UnableToLoadDialog", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Felhasználói fiók visszaállítása.
        /// </summary>
        internal static string UserAccountResetDialog_UserAccountResetDialog {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_UserAccountResetDialog", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nem létező felhasználónév, mivel azt kulcs már használják.
        /// </summary>
        internal static string UserAccountResetDialog_UserNameIsNotUniqueException {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_UserNameIsNotUniqueException", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nincs engedély új felhasználó hozzáadásához.
        /// </summary>
        internal static string UserMgmtTab_AddUserNoPermission {
            get {
                return ResourceManager.GetString("UserMgmtTab_AddUserNoPermission", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Jelenlegi helyén a felhasználói fiókok kiválasztása Törlés előtt?.
        /// </summary>
        internal static string UserMgmtTab_ConfirmDelete {
            get {
                return ResourceManager.GetString("UserMgmtTab_ConfirmDelete", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nem létező felhasználónév, mivel azt kulcs már használják.
        /// </summary>
        internal static string UserMgmtTab_UserNameIsNotUniqueException {
            get {
                return ResourceManager.GetString("UserMgmtTab_UserNameIsNotUniqueException", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A MIN érték nem lehet nagyobb, mint (0), és (1).
        /// </summary>
        internal static string ValidationProvider_MinValMustNotBeGreater {
            get {
                return ResourceManager.GetString("ValidationProvider_MinValMustNotBeGreater", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to (0) nem támogatott művelet.
        /// </summary>
        internal static string ValidationProvider_NotSupported {
            get {
                return ResourceManager.GetString("ValidationProvider_NotSupported", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kérem adja meg a jelszót.
        /// </summary>
        internal static string ValidationProvider_PasswordRequired {
            get {
                return ResourceManager.GetString("ValidationProvider_PasswordRequired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Szabályos kifejezés érvényességi kivétele.
        /// </summary>
        internal static string ValidationProvider_RegExValidationException {
            get {
                return ResourceManager.GetString("ValidationProvider_RegExValidationException", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kérem adja meg a felhasználónevet.
        /// </summary>
        internal static string ValidationProvider_UsernameRequired {
            get {
                return ResourceManager.GetString("ValidationProvider_UsernameRequired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A felhasználónevek 3 karaktere.
        /// </summary>
        internal static string ValidationProvider_UsernameTooShort {
            get {
                return ResourceManager.GetString("ValidationProvider_UsernameTooShort", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A tartalom ellenőrzése (0) a (1).
        /// </summary>
        internal static string ValidationRulesDesignForms_ControlsLabel {
            get {
                return ResourceManager.GetString("ValidationRulesDesignForms_ControlsLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ehhez a műveletet végrehajtani, meg kell írási engedélye a célmappához.
        ///
        ///A felhasználónak (0) ennek megtörténéséhez biztosítson számára jogosultságot a célmappához vagy használjon  (1) merevlemezt vagy hálózati útvonalat, amelyre a felhasználó jogosult írni.
        /// </summary>
        internal static string VideoExport_InsufficientWritePermissionOnTargetPath {
            get {
                return ResourceManager.GetString("VideoExport_InsufficientWritePermissionOnTargetPath", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to (0) Célkönyvtár nem hozható létre. Nem írható megtalálja (1).
        /// </summary>
        internal static string VideoExport_UnableToCreateDirectory {
            get {
                return ResourceManager.GetString("VideoExport_UnableToCreateDirectory", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Zárva.
        /// </summary>
        internal static string VideoPlayer_Closed {
            get {
                return ResourceManager.GetString("VideoPlayer_Closed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Folyamatban.
        /// </summary>
        internal static string VideoPlayer_Connecting {
            get {
                return ResourceManager.GetString("VideoPlayer_Connecting", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hiba.
        /// </summary>
        internal static string VideoPlayer_Error {
            get {
                return ResourceManager.GetString("VideoPlayer_Error", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gyorstovábbítás.
        /// </summary>
        internal static string VideoPlayer_FastForward {
            get {
                return ResourceManager.GetString("VideoPlayer_FastForward", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A képkocka előtt.
        /// </summary>
        internal static string VideoPlayer_FrameAdvancing {
            get {
                return ResourceManager.GetString("VideoPlayer_FrameAdvancing", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Vissza kép.
        /// </summary>
        internal static string VideoPlayer_FrameReversing {
            get {
                return ResourceManager.GetString("VideoPlayer_FrameReversing", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Visszajátszás.
        /// </summary>
        internal static string VideoPlayer_InstantReplayToolTip {
            get {
                return ResourceManager.GetString("VideoPlayer_InstantReplayToolTip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nyitás.
        /// </summary>
        internal static string VideoPlayer_Opening {
            get {
                return ResourceManager.GetString("VideoPlayer_Opening", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Szün.
        /// </summary>
        internal static string VideoPlayer_Paused {
            get {
                return ResourceManager.GetString("VideoPlayer_Paused", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Visszajátszás.
        /// </summary>
        internal static string VideoPlayer_Playback {
            get {
                return ResourceManager.GetString("VideoPlayer_Playback", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A felvett adatok nem rendelkezésre állnak.
        /// </summary>
        internal static string VideoPlayer_RecordedDataUnavailable {
            get {
                return ResourceManager.GetString("VideoPlayer_RecordedDataUnavailable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rögzített szün.
        /// </summary>
        internal static string VideoPlayer_RecordedPaused {
            get {
                return ResourceManager.GetString("VideoPlayer_RecordedPaused", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Visszagöngyölítés.
        /// </summary>
        internal static string VideoPlayer_Rewinding {
            get {
                return ResourceManager.GetString("VideoPlayer_Rewinding", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sequencing.
        /// </summary>
        internal static string VideoPlayer_Sequencing_Tooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_Sequencing_Tooltip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Video elvesztés.
        /// </summary>
        internal static string VideoPlayer_VideoLoss {
            get {
                return ResourceManager.GetString("VideoPlayer_VideoLoss", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Engedély megtagadva.
        /// </summary>
        internal static string ViewDiagnostic_PermissionDenied {
            get {
                return ResourceManager.GetString("ViewDiagnostic_PermissionDenied", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A videosáv bezárása folyamatban..... (0).
        /// </summary>
        internal static string ViewerGridLayout_ClosingVideoTile {
            get {
                return ResourceManager.GetString("ViewerGridLayout_ClosingVideoTile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A jelenlegi CPU-terhelési (0) meghaladja a megengedett egy percennek (1).
        /// </summary>
        internal static string ViewerGridLayout_MaxCpuUsageLimit {
            get {
                return ResourceManager.GetString("ViewerGridLayout_MaxCpuUsageLimit", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to (0) Cpu-használat, ami elérte a nagyobb mint (0).
        /// </summary>
        internal static string ViewerGridLayout_MaxCpuUsageLimitReached {
            get {
                return ResourceManager.GetString("ViewerGridLayout_MaxCpuUsageLimitReached", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ezen felül, a (0) megtekintésére szolgál (1) videó..
        /// </summary>
        internal static string ViewerGridLayout_MaxVideo {
            get {
                return ResourceManager.GetString("ViewerGridLayout_MaxVideo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Video megtekintő ablak nem nyitható meg egy új videó-ban, ezzel a kamerakonfigurálás beállítással.
        ///
        ///Oka lehet a (0), ami kihat az alábbi köröket:
        ///(1) elhalványult felvételek
        ///(2) Ellenőrizze, ha a kamera van csatlakoztatva és konfigurálva van.
        ///(3) Next: A felvétel ellenőrzése a Tulajdonságok párbeszédpanel drop-down listában, (4) az idő tartománya hibásnak van megadva a lejátszási visszajátszási időszak korlátain belül. Az alapértelmezett idő beállítások törlése és ismételje meg az újbóli próbát..
        ///(5) Ellenőrizze, hogy a visszajátszás indikátor számára a (5) IMx PP-hez (6)  felé ugrott-e a (7) Idő táblázati oszlopban (6)  a (1) időtartományhoz belül hat, végzett-e bármilyen felvételt ezen a legutolsó (6) vezérlési időn belül.
        ///(8) Ha a kamera van csatlakoztatva és konfigurálva, akkor a videó visszajátszás műveletének vissza kell állítania.
        ///Ha a visszajátszási videó az rendben van, de azt mondja, hogy nem tud biztosítani vissza egy új video nézőablakot, erő-bezárás az DProRecorder ügyfél, lépjen ki a Comms Server-File-ban és fuss újra DProRecorder ügyfél, hogy azt okozza, kell hivatkozni a felvételi kérelmek.
        /// </summary>
        internal static string ViewerGridLayout_UnableToOpenVideoPlayer {
            get {
                return ResourceManager.GetString("ViewerGridLayout_UnableToOpenVideoPlayer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Biztosan el akarja zárni a felhasználói felületeket először!?.
        /// </summary>
        internal static string ViewerPanel_ConfirmCloseAll {
            get {
                return ResourceManager.GetString("ViewerPanel_ConfirmCloseAll", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Az elrendezési mód nem található (0).
        /// </summary>
        internal static string ViewerPanel_LayoutModeNotFound {
            get {
                return ResourceManager.GetString("ViewerPanel_LayoutModeNotFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to (0) tiles nem támogatottak, most próbált váltani.
        /// </summary>
        internal static string ViewerPanel_NotSupported {
            get {
                return ResourceManager.GetString("ViewerPanel_NotSupported", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kapcsolja be a struktúrát a szokásos és a nagymértékű megtekintés kiválasztásával.
        /// </summary>
        internal static string ViewerPanel_ToggleMaximizeViewAndNormal {
            get {
                return ResourceManager.GetString("ViewerPanel_ToggleMaximizeViewAndNormal", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Szokásos és teljes nagyítású nézet váltási szerkezete.
        /// </summary>
        internal static string ViewerPanel_ToggleSingleViewAndNormal {
            get {
                return ResourceManager.GetString("ViewerPanel_ToggleSingleViewAndNormal", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Videó áttekintto.
        /// </summary>
        internal static string ViewerPanel_Tooltip {
            get {
                return ResourceManager.GetString("ViewerPanel_Tooltip", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 1x1 Megnézés.
        /// </summary>
        internal static string ViewerPanel_View1x1 {
            get {
                return ResourceManager.GetString("ViewerPanel_View1x1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 2x2 Megnézés.
        /// </summary>
        internal static string ViewerPanel_View2x2 {
            get {
                return ResourceManager.GetString("ViewerPanel_View2x2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 3x3 Megnézés.
        /// </summary>
        internal static string ViewerPanel_View3x3 {
            get {
                return ResourceManager.GetString("ViewerPanel_View3x3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 4x4 Megnézés.
        /// </summary>
        internal static string ViewerPanel_View4x4 {
            get {
                return ResourceManager.GetString("ViewerPanel_View4x4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 5X5 Megnézés.
        /// </summary>
        internal static string ViewerPanel_View5x5 {
            get {
                return ResourceManager.GetString("ViewerPanel_View5x5", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Egyedi nézet.
        /// </summary>
        internal static string ViewerPanel_ViewCustomLayout {
            get {
                return ResourceManager.GetString("ViewerPanel_ViewCustomLayout", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Egyedi csempe nézet.
        /// </summary>
        internal static string ViewerPanel_ViewCustomTileLayout {
            get {
                return ResourceManager.GetString("ViewerPanel_ViewCustomTileLayout", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Néző.
        /// </summary>
        internal static string ViewerPanel_Viewer {
            get {
                return ResourceManager.GetString("ViewerPanel_Viewer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Megnézés 1.
        /// </summary>
        internal static string ViewerPanel_ViewOption1 {
            get {
                return ResourceManager.GetString("ViewerPanel_ViewOption1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Megnézés 16.
        /// </summary>
        internal static string ViewerPanel_ViewOption16 {
            get {
                return ResourceManager.GetString("ViewerPanel_ViewOption16", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Megnézés 25.
        /// </summary>
        internal static string ViewerPanel_ViewOption25 {
            get {
                return ResourceManager.GetString("ViewerPanel_ViewOption25", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Megnézés 4.
        /// </summary>
        internal static string ViewerPanel_ViewOption4 {
            get {
                return ResourceManager.GetString("ViewerPanel_ViewOption4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Megnézés 9.
        /// </summary>
        internal static string ViewerPanel_ViewOption9 {
            get {
                return ResourceManager.GetString("ViewerPanel_ViewOption9", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Eltávolítsa a nézetet a mentett nézetek listájából.
        /// </summary>
        internal static string ViewerPanelCustomView_ConfirmRemove {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_ConfirmRemove", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Egyedi nézet.
        /// </summary>
        internal static string ViewerPanelCustomView_CustomView {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_CustomView", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hiba történt.
        /// </summary>
        internal static string ViewerPanelCustomView_ErrorText {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_ErrorText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Egyedi nézet betöltve.
        /// </summary>
        internal static string ViewerPanelCustomView_LoadedCustomView {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_LoadedCustomView", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Egyedi nézet betöltése.
        /// </summary>
        internal static string ViewerPanelCustomView_LoadingCustomView {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_LoadingCustomView", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mentés.
        /// </summary>
        internal static string ViewerPanelCustomView_Save {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_Save", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nem szabályozott egyéni műveletek.
        /// </summary>
        internal static string ViewerPanelCustomView_UnhandledCustomViewAction {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_UnhandledCustomViewAction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nem létező felhasználónév megnevezésének megváltoztatása már egy hasonnló könyvjelző.
        /// </summary>
        internal static string ViewerPanelCustomView_ViewIsNotUnique {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_ViewIsNotUnique", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A könyvjelzőt nem nevezték el, mert már létezett a megnevezett könyvjelző.
        /// </summary>
        internal static string ViewerPanelCustomView_ViewNotRenamedBecauseNotUnique {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_ViewNotRenamedBecauseNotUnique", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A Tru NAV kliens auto-update nem elérhető a h1 /update-tru-nav mappában.
        ///
        ///Lépjen kapcsolatba a rendszer adminisztrátorával.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL1 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to start | předměty -&gt; předměty řízení -&gt; Systém -&gt; Jméno programu -&gt; zadejte /update-ECK.
        ///
        ///Otevřete cílovém adresáři, ze které stáhnout vhodnou verzi instalačního programu Microsoft Window (64bit nebo 32bit) na straně klienta. Poklepáním na instalační soubor, který je .EXE pro provedení postupu instalace.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL2 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to V případě problémů s instalací kontaktujte místní správce systému.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL3 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &lt;center&gt;&lt;h3&gt;Aktualizace klienta GARNOFEN nemohou stahovat dostupné /update-tru-nav složky.&lt;/h3&gt;&lt;/center&gt;.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGTITLE {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGTITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TruNav Aktualizátor je poskytována na RALROLIN (verze 2.5.9.17), která je dostupná online, PROSÍM        Aktualizace verze (zde). Až po ruce odvolán, Tru NAV zákaz ovládací počítač vvoid instaaltion Aktualizátor, která není kompatibilní s aktuální verzí.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_RALROLIN20 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_RALROLIN20", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TruNav Aktualizátor je poskytována na RALROLIN (verze 2.3.0.3), která je dostupná online, PROSÍM        Aktualizace verze (zde). Až po ruce odvolán, Tru NAV zákaz ovládací šventové míře vvoid instaaltion Aktualizátor, která není kompatibilní s aktuální verzí.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_RALROLIN21 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_RALROLIN21", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to aktuální verze: 2.5.33.39.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_LATEST {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_LATEST", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &lt;center&gt;&lt;h3&gt;Tru NAV Aktualizace klienta nelze načítat z aktualizace-Tru NAV složka.&lt;/h3&gt;&lt;/center&gt;.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_MSG1 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_MSG1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &lt;CENTER&gt;&lt;H3&gt;Kontaktujte správce nebo zástupců RALROLIN, a co dalšího nám můžeme poskytnout podporu.&lt;/h3&gt;&lt;/center&gt;.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_MSG2 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_MSG2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to REQUERMENTS | | REQUERMENTS.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP1 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Krok 1.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP1_MSG {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP1_MSG", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to INSTALLING | | INSTALLING NAV Program.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP2 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Krok 2.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP2_MSG {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP2_MSG", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to WHO AM I?.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP3 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Krok 3.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP3_MSG {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP3_MSG", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &lt;CENTER&gt;&lt;H3&gt;Krok 4 &lt;/H&gt; &lt;/ center&gt;&lt;CENTER&gt;&lt;H3 UMÍSTĚNÍ&gt;   / C: / TruNAV / Logs&lt;/h3&gt;&lt;/center&gt;&lt;CENTER&gt;&lt;H2&gt;Proveďte echo“ Zpět do normálního režimu „&gt;&gt;&gt; komuniké / kavaré / archív sken.T&lt;/h2&gt;&lt;/center&gt;.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP4 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Aktualizace klienta Tru NAV.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_TITLE {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Poskytnutí hotfixu naleziště %TruNAV%\HotfixUpdate\HotfixList.csv se stanovenými informacemi.. 
        ///
        ///Hotfix soubory jsou označeny v księgach.csv jsou následující info jako .
        ///1. Název Hotfix.
        ///2. Osoba upon whom the original hotfix informace bylo uvolněno 
        ///3. Datum Hotfix realease 
        ///4. Popis problému, jsou poskytovány hotfix 
        ///5. Závažnost popisu 
        ///6. Location v klientovi, kde hotfix daný pomoc převzít a akumulovat file (logs, FTP_Download, HotfixTemp, Downloaded, HotfixUpdate.)
        ///7. TruNAV verze na 7. Místo kde (starší objednávka podání, NOVÉ Hotfix dodáván v novém pořadí podání).
        ///8. Hotfix Status, pokud jsou spuštěny / Runing na klientiu nebo aplikuju.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_HOTFIX_INFO {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_HOTFIX_INFO", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kérem, adja meg a hiányzó adatokat, vagy a jelenlegi adatok javítása, hozhatod, hogy jobb az alkalmazó adatai pediglegi tesztelés előtt, engedélyezi.
        /// </summary>
        internal static string XFormConfigPanel_PleaseCorrect {
            get {
                return ResourceManager.GetString("XFormConfigPanel_PleaseCorrect", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to (1) a kiszolgálóstre (0).
        /// </summary>
        internal static string XFormMenu_Exception {
            get {
                return ResourceManager.GetString("XFormMenu_Exception", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Naikonnou.
        /// </summary>
        internal static string XFORMS_DURATIONSXML__OFF {
            get {
                return ResourceManager.GetString("XFORMS_DURATIONSXML__OFF", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mozgás felvevő.
        /// </summary>
        internal static string XFORMS_DVMRE__ {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 60 - MPH - PPS / 16 - PPS.
        /// </summary>
        internal static string XFORMS_DVMRE__0060_PPS___16_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__0060_PPS___16_SPP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 75 - MPH - PPS / 13 - PPS.
        /// </summary>
        internal static string XFORMS_DVMRE__0075_PPS___13_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__0075_PPS___13_SPP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 93 - MPH - PPS / 10 - PPS / sec.
        /// </summary>
        internal static string XFORMS_DVMRE__0093_PPS___10_SPP_ {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__0093_PPS___10_SPP_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 12 -PPS - 80 - MPH.
        /// </summary>
        internal static string XFORMS_DVMRE__012____PPS___80_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__012____PPS___80_SPP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 15 -PPS - 66 - MPH.
        /// </summary>
        internal static string XFORMS_DVMRE__015____PPS___66_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__015____PPS___66_SPP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 18 -PPS - 53 - MPH.
        /// </summary>
        internal static string XFORMS_DVMRE__018____PPS___53_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__018____PPS___53_SPP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 25 -PPS - 40 - MPH.
        /// </summary>
        internal static string XFORMS_DVMRE__025____PPS___40_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__025____PPS___40_SPP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 30 -PPS - 33 - MPH.
        /// </summary>
        internal static string XFORMS_DVMRE__030____PPS___33_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__030____PPS___33_SPP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 37 -PPS - 26 - MPH.
        /// </summary>
        internal static string XFORMS_DVMRE__037____PPS___26_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__037____PPS___26_SPP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 50 -PPS - 20 - MPH.
        /// </summary>
        internal static string XFORMS_DVMRE__050____PPS___20_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__050____PPS___20_SPP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 60 -PPS - 16 - MPH.
        /// </summary>
        internal static string XFORMS_DVMRE__060__PPS___16_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__060__PPS___16_SPP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 75 -PPS - 13 - MPH.
        /// </summary>
        internal static string XFORMS_DVMRE__075__PPS___13_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__075__PPS___13_SPP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 10 -PPS - 10 - MPH.
        /// </summary>
        internal static string XFORMS_DVMRE__10____PPS___10_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__10____PPS___10_SPP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 12 -PPS - 120 - MPH.
        /// </summary>
        internal static string XFORMS_DVMRE__12____PPS___0083_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__12____PPS___0083_SPP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 12 -PPS - 12 - MPH.
        /// </summary>
        internal static string XFORMS_DVMRE__12____PPS___083_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__12____PPS___083_SPP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 12 Óra.
        /// </summary>
        internal static string XFORMS_DVMRE__12_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__12_HOUR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 15 -PPS - 150 - MPH.
        /// </summary>
        internal static string XFORMS_DVMRE__15____PPS___066_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__15____PPS___066_SPP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 20 -PPS - 20 - MPH.
        /// </summary>
        internal static string XFORMS_DVMRE__20____PPS___050_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__20____PPS___050_SPP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 24 -PPS - 240 - MPH.
        /// </summary>
        internal static string XFORMS_DVMRE__24____PPS___041_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__24____PPS___041_SPP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 24 Óra.
        /// </summary>
        internal static string XFORMS_DVMRE__24_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__24_HOUR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 30 -PPS - 30 - MPH.
        /// </summary>
        internal static string XFORMS_DVMRE__30____PPS___033_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__30____PPS___033_SPP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 40 -PPS - 40 - MPH.
        /// </summary>
        internal static string XFORMS_DVMRE__40____PPS___025_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__40____PPS___025_SPP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 60 -PPS - 60 - MPH.
        /// </summary>
        internal static string XFORMS_DVMRE__60____PPS___016_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__60____PPS___016_SPP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rögzítés sebesség (Hz / sec) - (8 - 12 - 15 - 30) Max.
        /// </summary>
        internal static string XFORMS_DVMRE__ACITIVITY_RECORD_RATEPPS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ACITIVITY_RECORD_RATEPPS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tevékenység.
        /// </summary>
        internal static string XFORMS_DVMRE__ACTIVITY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ACTIVITY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Riasztás Művelet.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_ACTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARM_ACTION", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Riasztás időtartama.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_DURATIONS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARM_DURATIONS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Riasztás Engedélyezés vagy Letiltás.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_ENABLEDISABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARM_ENABLEDISABLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Riasztás kimenet.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_INPUT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARM_INPUT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Riasztások ragadnak.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_LATCH {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARM_LATCH", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Riasztás macro.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_MACRO {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARM_MACRO", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Riasztás Felvétel mód.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_RECORD_MODE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARM_RECORD_MODE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Riasztás Felvétel sebesség.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_RECORD_RATEPPS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARM_RECORD_RATEPPS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Riasztás típusa.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_TYPE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARM_TYPE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Riasztásazonosító.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARMID_ALARMS_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARMID_ALARMS_ALARM", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Riasztások.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARMS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to És.
        /// </summary>
        internal static string XFORMS_DVMRE__AND {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AND", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Archív riasztások.
        /// </summary>
        internal static string XFORMS_DVMRE__ARCHIVE_ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ARCHIVE_ALARMS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Archív zárolás.
        /// </summary>
        internal static string XFORMS_DVMRE__ARCHIVE_LOCK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ARCHIVE_LOCK", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Archív beállítás.
        /// </summary>
        internal static string XFORMS_DVMRE__ARCHIVE_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ARCHIVE_SETUP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Audió.
        /// </summary>
        internal static string XFORMS_DVMRE__AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AUDIO", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Audio beállítása.
        /// </summary>
        internal static string XFORMS_DVMRE__AUDIO_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AUDIO_SETUP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Automatikus riasztáskitörlő.
        /// </summary>
        internal static string XFORMS_DVMRE__AUS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AUS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Automatikus törlés mód.
        /// </summary>
        internal static string XFORMS_DVMRE__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AUTO_DELETE_MODE", resourceCulture);
            }
        }
    }
}
