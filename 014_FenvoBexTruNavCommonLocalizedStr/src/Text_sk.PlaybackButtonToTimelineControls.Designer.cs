namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    internal partial class Text_sk {
        
        /// <summary>
        ///   Looks up a localized string similar to Spätný prehliadač rámu.
        /// </summary>
        internal static string PlaybackButton_TooltipLabelFrameStepReverse {
            get {
                return ResourceManager.GetString(a.b.dcz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pozastaviť.
        /// </summary>
        internal static string PlaybackButton_TooltipLabelPause {
            get {
                return ResourceManager.GetString(a.b.dda(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spustiť.
        /// </summary>
        internal static string PlaybackButton_TooltipLabelPlay {
            get {
                return ResourceManager.GetString(a.b.ddb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to    Záznam.
        /// </summary>
        internal static string PlaybackButton_TooltipLabelRecord {
            get {
                return ResourceManager.GetString(a.b.ddc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Previesť späť.
        /// </summary>
        internal static string PlaybackButton_TooltipLabelRewind {
            get {
                return ResourceManager.GetString(a.b.ddd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alternatívny prúd.
        /// </summary>
        internal static string PlaybackControls_ComboboxItemAlternateStream {
            get {
                return ResourceManager.GetString(a.b.dde(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vysoká šírka pásma.
        /// </summary>
        internal static string PlaybackControls_ComboboxItemBandwidthHigh {
            get {
                return ResourceManager.GetString(a.b.ddf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nízka šírka pásma.
        /// </summary>
        internal static string PlaybackControls_ComboboxItemBandwidthLow {
            get {
                return ResourceManager.GetString(a.b.ddg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Primárny tok.
        /// </summary>
        internal static string PlaybackControls_ComboboxItemPrimaryStream {
            get {
                return ResourceManager.GetString(a.b.ddh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Šírka pásma.
        /// </summary>
        internal static string PlaybackControls_LabelBandwidth {
            get {
                return ResourceManager.GetString(a.b.ddi(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rýchlosť.
        /// </summary>
        internal static string PlaybackControls_LabelSpeed {
            get {
                return ResourceManager.GetString(a.b.ddj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prúd.
        /// </summary>
        internal static string PlaybackControls_LabelStream {
            get {
                return ResourceManager.GetString(a.b.ddk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Použite transkodovanie pre výstup (bandwidth control).
        /// </summary>
        internal static string PlaybackControls_TranscodeStreamRadioButtonText {
            get {
                return ResourceManager.GetString(a.b.ddl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nemôžete prehrávať systém v reálnom čase, pokiaľ nie je vo viacerých hladinách kachlí.
        /// </summary>
        internal static string PlaybackViewer_StatusMessageCannotPlayLive {
            get {
                return ResourceManager.GetString(a.b.ddm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Použiť.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_ButtonAccept {
            get {
                return ResourceManager.GetString(a.b.ddn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zrušiť.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_ButtonCancel {
            get {
                return ResourceManager.GetString(a.b.ddo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastavenia zariadenia Repair.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_FormTitle {
            get {
                return ResourceManager.GetString(a.b.ddp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adresa nie je platná IP adresa.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_InvalidAddress {
            get {
                return ResourceManager.GetString(a.b.ddq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brána nie je platná adresa brány.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_InvalidGateway {
            get {
                return ResourceManager.GetString(a.b.ddr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server NTP nie je platná IP adresa.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_InvalidNTPServer {
            get {
                return ResourceManager.GetString(a.b.dds(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maska podsiete nie je platná maska podsiete.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_InvalidSubnetMask {
            get {
                return ResourceManager.GetString(a.b.ddt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adresa:.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_LabelDeviceAddress {
            get {
                return ResourceManager.GetString(a.b.ddu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brána:.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_LabelDeviceGateway {
            get {
                return ResourceManager.GetString(a.b.ddv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server NTP:.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_LabelDeviceNTPServer {
            get {
                return ResourceManager.GetString(a.b.ddw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port:.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_LabelDevicePort {
            get {
                return ResourceManager.GetString(a.b.ddx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maska podsiete:.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_LabelDeviceSubnetMask {
            get {
                return ResourceManager.GetString(a.b.ddy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vyberte metódu obnovy:.
        /// </summary>
        internal static string RepairDeviceDialog_Msg {
            get {
                return ResourceManager.GetString(a.b.ddz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Obnoviť posledné známe nastavenie.
        /// </summary>
        internal static string RepairDeviceDialog_OptionLastKnownConfig {
            get {
                return ResourceManager.GetString(a.b.dea(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Obnoviť predvolené nastavenia.
        /// </summary>
        internal static string RepairDeviceDialog_OptionRestoreDefaults {
            get {
                return ResourceManager.GetString(a.b.deb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Obnoviť možnosti.
        /// </summary>
        internal static string RepairDeviceDialogOption_Header {
            get {
                return ResourceManager.GetString(a.b.dec(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pamätajte, aby ste po opätovnom nastavení reštartovali svoje zariadenie. Chcete odoslať obnovu?.
        /// </summary>
        internal static string RepairDeviceSettingsDialog_ConfirmDesc {
            get {
                return ResourceManager.GetString(a.b.ded(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Potvrdiť obnovu.
        /// </summary>
        internal static string RepairDeviceSettingsDialog_ConfirmLabel {
            get {
                return ResourceManager.GetString(a.b.dee(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reštartovať hovor zlyhal.
        /// </summary>
        internal static string RepairDeviceSettingsDialog_MsgRebootFailedCaption {
            get {
                return ResourceManager.GetString(a.b.def(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reštartovať hovor sa nepodarilo zariadeniu. Prosím reštartujte zariadenie manuálne .
        /// </summary>
        internal static string RepairDeviceSettingsDialog_MsgRebootFailedDesc {
            get {
                return ResourceManager.GetString(a.b.deg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video On Start je dole .
        /// </summary>
        internal static string RepairDeviceSettingsDialog_MsgVOSDownCaption {
            get {
                return ResourceManager.GetString(a.b.deh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastavenie sa poslalo, ale stálo video nie je k dispozícii. Ak video nie je normálne, prosím reštartujte zariadenie.
        /// </summary>
        internal static string RepairDeviceSettingsDialog_MsgVOSDownDesc {
            get {
                return ResourceManager.GetString(a.b.dei(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Všetky.
        /// </summary>
        internal static string Search_ButtonAll {
            get {
                return ResourceManager.GetString(a.b.dej(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nič.
        /// </summary>
        internal static string Search_ButtonNone {
            get {
                return ResourceManager.GetString(a.b.dek(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hľadanie.
        /// </summary>
        internal static string Search_ButtonSearch {
            get {
                return ResourceManager.GetString(a.b.del(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kamera.
        /// </summary>
        internal static string Search_CheckBoxAndColumnHeaderText {
            get {
                return ResourceManager.GetString(a.b.dem(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Čierna.
        /// </summary>
        internal static string Search_ColorBlack {
            get {
                return ResourceManager.GetString(a.b.den(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modrá.
        /// </summary>
        internal static string Search_ColorBlue {
            get {
                return ResourceManager.GetString(a.b.deo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hnedá.
        /// </summary>
        internal static string Search_ColorBrown {
            get {
                return ResourceManager.GetString(a.b.dep(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Azúrová.
        /// </summary>
        internal static string Search_ColorCyan {
            get {
                return ResourceManager.GetString(a.b.deq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Navy.
        /// </summary>
        internal static string Search_ColorDarkBlue {
            get {
                return ResourceManager.GetString(a.b.der(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sivá.
        /// </summary>
        internal static string Search_ColorDarkGray {
            get {
                return ResourceManager.GetString(a.b.des(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Svetlo-sivá.
        /// </summary>
        internal static string Search_ColorGray {
            get {
                return ResourceManager.GetString(a.b.det(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zelená.
        /// </summary>
        internal static string Search_ColorGreen {
            get {
                return ResourceManager.GetString(a.b.deu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Žiadna.
        /// </summary>
        internal static string Search_ColorNone {
            get {
                return ResourceManager.GetString(a.b.dev(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ružová.
        /// </summary>
        internal static string Search_ColorPink {
            get {
                return ResourceManager.GetString(a.b.dew(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purpurová.
        /// </summary>
        internal static string Search_ColorPurple {
            get {
                return ResourceManager.GetString(a.b.dex(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Červená.
        /// </summary>
        internal static string Search_ColorRed {
            get {
                return ResourceManager.GetString(a.b.dey(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Strieborná.
        /// </summary>
        internal static string Search_ColorSilver {
            get {
                return ResourceManager.GetString(a.b.dez(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Biela.
        /// </summary>
        internal static string Search_ColorWhite {
            get {
                return ResourceManager.GetString(a.b.dfa(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Žltá.
        /// </summary>
        internal static string Search_ColorYellow {
            get {
                return ResourceManager.GetString(a.b.dfb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Popisok.
        /// </summary>
        internal static string Search_ColumnDescription {
            get {
                return ResourceManager.GetString(a.b.dfc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to do.
        /// </summary>
        internal static string Search_ColumnEndTimeHeaderText {
            get {
                return ResourceManager.GetString(a.b.dfd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to od.
        /// </summary>
        internal static string Search_ColumnStartTimeHeaderText {
            get {
                return ResourceManager.GetString(a.b.dfe(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Typ.
        /// </summary>
        internal static string Search_ColumnType {
            get {
                return ResourceManager.GetString(a.b.dff(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prevrátiť.
        /// </summary>
        internal static string Search_DirectionReverse {
            get {
                return ResourceManager.GetString(a.b.dfg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Počas.
        /// </summary>
        internal static string Search_EndTime {
            get {
                return ResourceManager.GetString(a.b.dfh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Čas ukončenia by mal byť väčší ako Čas spustenia.
        /// </summary>
        internal static string Search_EndTimeShouldBeGreaterStartTimeError {
            get {
                return ResourceManager.GetString(a.b.dfi(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vyberte prosím dátum a čas vyhľadávania.
        /// </summary>
        internal static string Search_ErrorMissingSearchDateTime {
            get {
                return ResourceManager.GetString(a.b.dfj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zadajte prosím vyhľadávací text.
        /// </summary>
        internal static string Search_ErrorMissingSearchText {
            get {
                return ResourceManager.GetString(a.b.dfk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Udalosť.
        /// </summary>
        internal static string Search_Event {
            get {
                return ResourceManager.GetString(a.b.dfl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hľadať v.
        /// </summary>
        internal static string Search_GroupBoxCameras {
            get {
                return ResourceManager.GetString(a.b.dfm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Typ vyhľadávania.
        /// </summary>
        internal static string Search_GroupBoxSearchBy {
            get {
                return ResourceManager.GetString(a.b.dfn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evidenčné číslo vozidla.
        /// </summary>
        internal static string Search_LicensePlate {
            get {
                return ResourceManager.GetString(a.b.dfo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prosím vyberte kameru na rozsah výber.
        /// </summary>
        internal static string Search_MessageBoxCameraNotSelectedBody {
            get {
                return ResourceManager.GetString(a.b.dfp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kamera nie je vybraná.
        /// </summary>
        internal static string Search_MessageBoxCameraNotSelectedCaption {
            get {
                return ResourceManager.GetString(a.b.dfq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vyberte oblasť záujmu v analyzovanej video obrazovke, aby ste mohli začať hľadať hodnoty analýzy videa v ňom..
        /// </summary>
        internal static string Search_MessageBoxRegionOfInterestNotSelectedBody {
            get {
                return ResourceManager.GetString(a.b.dfr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Oblasť záujmu nie je vybraná.
        /// </summary>
        internal static string Search_MessageBoxRegionOfInterestNotSelectedCaption {
            get {
                return ResourceManager.GetString(a.b.dfs(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prosím vyberte typ vyhľadávania.
        /// </summary>
        internal static string Search_MessageBoxSearchTypeNotSelectedBody {
            get {
                return ResourceManager.GetString(a.b.dft(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Typ vyhľadávania nebol vybraný.
        /// </summary>
        internal static string Search_MessageBoxSearchTypeNotSelectedCaption {
            get {
                return ResourceManager.GetString(a.b.dfu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zvoľte prosím iba jednu kameru analýzy videa.
        /// </summary>
        internal static string Search_MessageBoxVcaOnMultipleCamerasBody {
            get {
                return ResourceManager.GetString(a.b.dfv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vyberte viac kamier analýzy videa.
        /// </summary>
        internal static string Search_MessageBoxVcaOnMultipleCamerasCaption {
            get {
                return ResourceManager.GetString(a.b.dfw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vyhľadávanie udalostí sa nenašli.
        /// </summary>
        internal static string Search_OhAlarms {
            get {
                return ResourceManager.GetString(a.b.dfx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Farba SPZ.
        /// </summary>
        internal static string Search_PlateColor {
            get {
                return ResourceManager.GetString(a.b.dfy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dátum a čas .
        /// </summary>
        internal static string Search_SelectDateTime {
            get {
                return ResourceManager.GetString(a.b.dfz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Od.
        /// </summary>
        internal static string Search_StartTime {
            get {
                return ResourceManager.GetString(a.b.dga(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neboli nájdené žiadne výsledky.
        /// </summary>
        internal static string Search_StatusBarMessageNoResults {
            get {
                return ResourceManager.GetString(a.b.dgb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prosím počkajte.
        /// </summary>
        internal static string Search_StatusBarMessagePleaseWait {
            get {
                return ResourceManager.GetString(a.b.dgc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hľadanie bolo zrušené používateľom.
        /// </summary>
        internal static string Search_StatusBarMessageSearchCanceled {
            get {
                return ResourceManager.GetString(a.b.dgd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vyhľadávanie sa podarilo dokončiť.
        /// </summary>
        internal static string Search_StatusBarMessageSearchCompleted {
            get {
                return ResourceManager.GetString(a.b.dge(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hľadanie zlyhalo.
        /// </summary>
        internal static string Search_StatusBarMessageSearchFailed {
            get {
                return ResourceManager.GetString(a.b.dgf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tenký.
        /// </summary>
        internal static string Search_ThinStream {
            get {
                return ResourceManager.GetString(a.b.dgg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Umiestnenie.
        /// </summary>
        internal static string ServiceStatus_Location {
            get {
                return ResourceManager.GetString(a.b.dgh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Názov služby.
        /// </summary>
        internal static string ServiceStatus_ServiceName {
            get {
                return ResourceManager.GetString(a.b.dgi(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Typ spustenia.
        /// </summary>
        internal static string ServiceStatus_StartupType {
            get {
                return ResourceManager.GetString(a.b.dgj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stav.
        /// </summary>
        internal static string ServiceStatus_Status {
            get {
                return ResourceManager.GetString(a.b.dgk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prepínač.
        /// </summary>
        internal static string ServiceStatus_Switch {
            get {
                return ResourceManager.GetString(a.b.dgl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Akčné udalosti.
        /// </summary>
        internal static string Settings_ActionEventSnapshots {
            get {
                return ResourceManager.GetString(a.b.dgm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Skontrolujte aktualizácie.
        /// </summary>
        internal static string Settings_MenuItemCheckForUpdates {
            get {
                return ResourceManager.GetString(a.b.dgq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server certifikát:.
        /// </summary>
        internal static string Settings_ServerCertificate {
            get {
                return ResourceManager.GetString(a.b.dgr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kľúč servera:.
        /// </summary>
        internal static string Settings_ServerKey {
            get {
                return ResourceManager.GetString(a.b.dgs(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastavenia SMTP.
        /// </summary>
        internal static string Settings_SmtpSettings {
            get {
                return ResourceManager.GetString(a.b.dgt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inštalácia SSL.
        /// </summary>
        internal static string Settings_SSLInstall {
            get {
                return ResourceManager.GetString(a.b.dgu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastavenia SSL.
        /// </summary>
        internal static string Settings_SSLSettings {
            get {
                return ResourceManager.GetString(a.b.dgv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastavenie sa nepodaril uložiť.
        /// </summary>
        internal static string Settings_ToolTipPictureBoxLicensing {
            get {
                return ResourceManager.GetString(a.b.dgw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Počet poplašných vstupov.
        /// </summary>
        internal static string Snmp_AlarmInputCount {
            get {
                return ResourceManager.GetString(a.b.dgx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zvuk.
        /// </summary>
        internal static string Snmp_Audio {
            get {
                return ResourceManager.GetString(a.b.dgy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Využitie procesora.
        /// </summary>
        internal static string Snmp_CpuUsage {
            get {
                return ResourceManager.GetString(a.b.dgz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dátum a čas zariadenia.
        /// </summary>
        internal static string Snmp_DeviceDateTime {
            get {
                return ResourceManager.GetString(a.b.dha(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Index disku.
        /// </summary>
        internal static string Snmp_DiskIndex {
            get {
                return ResourceManager.GetString(a.b.dhb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Typ disku.
        /// </summary>
        internal static string Snmp_DiskType {
            get {
                return ResourceManager.GetString(a.b.dhc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Využité miesto na disku.
        /// </summary>
        internal static string Snmp_DiskUsed {
            get {
                return ResourceManager.GetString(a.b.dhd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voľné miesto.
        /// </summary>
        internal static string Snmp_FreeSpace {
            get {
                return ResourceManager.GetString(a.b.dhe(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zhrnutie.
        /// </summary>
        internal static string Snmp_LabelSummary {
            get {
                return ResourceManager.GetString(a.b.dhf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Farba SPZ.
        /// </summary>
        internal static string Snmp_LabelTitle {
            get {
                return ResourceManager.GetString(a.b.dhg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lokálne úložisko.
        /// </summary>
        internal static string Snmp_LocalStorage {
            get {
                return ResourceManager.GetString(a.b.dhh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mikrofón.
        /// </summary>
        internal static string Snmp_Microphone {
            get {
                return ResourceManager.GetString(a.b.dhi(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prístup do siete.
        /// </summary>
        internal static string Snmp_NetworkAccess {
            get {
                return ResourceManager.GetString(a.b.dhj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server NTP.
        /// </summary>
        internal static string Snmp_NtpServer {
            get {
                return ResourceManager.GetString(a.b.dhk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port.
        /// </summary>
        internal static string Snmp_Port {
            get {
                return ResourceManager.GetString(a.b.dhl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vlastnosť.
        /// </summary>
        internal static string Snmp_Property {
            get {
                return ResourceManager.GetString(a.b.dhm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Celková kapacita.
        /// </summary>
        internal static string Snmp_TotalCapacity {
            get {
                return ResourceManager.GetString(a.b.dhn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hostiteľ pasce.
        /// </summary>
        internal static string Snmp_TrapHost {
            get {
                return ResourceManager.GetString(a.b.dho(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diskové informácie.
        /// </summary>
        internal static string SnmpConfig_DiskInfo {
            get {
                return ResourceManager.GetString(a.b.dhp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Povoliť SNMP.
        /// </summary>
        internal static string SnmpConfig_EnableSnmp {
            get {
                return ResourceManager.GetString(a.b.dhq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dostať.
        /// </summary>
        internal static string SnmpConfig_Get {
            get {
                return ResourceManager.GetString(a.b.dhr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Poznámka.
        /// </summary>
        internal static string SnmpConfig_Note {
            get {
                return ResourceManager.GetString(a.b.dhs(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spoločenstvo čítania.
        /// </summary>
        internal static string SnmpConfig_ReadCommunity {
            get {
                return ResourceManager.GetString(a.b.dht(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SNMP prístav.
        /// </summary>
        internal static string SnmpConfig_SnmpPort {
            get {
                return ResourceManager.GetString(a.b.dhu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastavenia SNMP .
        /// </summary>
        internal static string SnmpConfig_Title {
            get {
                return ResourceManager.GetString(a.b.dhv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trap Address.
        /// </summary>
        internal static string SnmpConfig_TrapAddress {
            get {
                return ResourceManager.GetString(a.b.dhw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trap port.
        /// </summary>
        internal static string SnmpConfig_TrapPort {
            get {
                return ResourceManager.GetString(a.b.dhx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verzia.
        /// </summary>
        internal static string SnmpConfig_Version {
            get {
                return ResourceManager.GetString(a.b.dhy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Napíšte Community.
        /// </summary>
        internal static string SnmpConfig_WriteCommunity {
            get {
                return ResourceManager.GetString(a.b.dhz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rozsah portov.
        /// </summary>
        internal static string Speaker_PortRange {
            get {
                return ResourceManager.GetString(a.b.dia(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  (zmeňte nastavenie portu reproduktora, ak chcete rozsah portu).
        /// </summary>
        internal static string Speaker_PortRangeNote {
            get {
                return ResourceManager.GetString(a.b.dib(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tlačidlo Mluviť.
        /// </summary>
        internal static string Speaker_PushToTalk {
            get {
                return ResourceManager.GetString(a.b.dic(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pomocou myši kliknite na tlačidlo Rozprávať pre odoslanie zvukovej správy.
        /// </summary>
        internal static string Speaker_PushToTalk_Button_Tooltip {
            get {
                return ResourceManager.GetString(a.b.did(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pripájanie, prosím čakajte ...
        /// </summary>
        internal static string Speaker_PushToTalk_ConnectingStatus {
            get {
                return ResourceManager.GetString(a.b.die(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stlačený rozhovor je zapnutý.
        /// </summary>
        internal static string Speaker_PushToTalk_EnabledMessage {
            get {
                return ResourceManager.GetString(a.b.dif(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tento reproduktor nepodporuje Push to Talk.
        /// </summary>
        internal static string Speaker_PushToTalk_Microphone_Not_Found {
            get {
                return ResourceManager.GetString(a.b.dig(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tento server je offline kvôli nedostatku platného licenčného kľúča.
        /// </summary>
        internal static string StatusBar_ServerOfflineLicenseDisabled {
            get {
                return ResourceManager.GetString(a.b.dih(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jedna neuznaná činnosť.
        /// </summary>
        internal static string StatusBar_ToolTipBitmapOneUnacknowledgedItem {
            get {
                return ResourceManager.GetString(a.b.dii(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Služby .
        /// </summary>
        internal static string StatusBar_TooltipBitmapServices {
            get {
                return ResourceManager.GetString(a.b.dij(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Neuznané položky.
        /// </summary>
        internal static string StatusBar_ToolTipBitmapUnacknowlegedItems {
            get {
                return ResourceManager.GetString(a.b.dik(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Používateľské meno.
        /// </summary>
        internal static string StatusBar_ToolTipLabelUsername {
            get {
                return ResourceManager.GetString(a.b.dil(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nie je pripojená žiadna palička.
        /// </summary>
        internal static string StatusBar_ToolTipNoJoystick {
            get {
                return ResourceManager.GetString(a.b.dim(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Využitie procesora.
        /// </summary>
        internal static string StatusBar_ToolTipPictureBoxCpu {
            get {
                return ResourceManager.GetString(a.b.din(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pomoc.
        /// </summary>
        internal static string StatusBar_ToolTipPictureBoxHelp {
            get {
                return ResourceManager.GetString(a.b.dio(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Odhlásiť sa.
        /// </summary>
        internal static string StatusBar_ToolTipPictureBoxLogout {
            get {
                return ResourceManager.GetString(a.b.dip(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stav sieťovej služby.
        /// </summary>
        internal static string StatusBar_ToolTipPictureBoxNetwork {
            get {
                return ResourceManager.GetString(a.b.diq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stav služieb.
        /// </summary>
        internal static string StatusBar_ToolTipPictureBoxServices {
            get {
                return ResourceManager.GetString(a.b.dir(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nastavenia.
        /// </summary>
        internal static string StatusBar_ToolTipPictureBoxSettings {
            get {
                return ResourceManager.GetString(a.b.dis(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Môj server je offline.
        /// </summary>
        internal static string StatusBar_ToolTipServerOffline {
            get {
                return ResourceManager.GetString(a.b.dit(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Môj server je online.
        /// </summary>
        internal static string StatusBar_ToolTipServerOnline {
            get {
                return ResourceManager.GetString(a.b.diu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zobraziť históriu auditu.
        /// </summary>
        internal static string StatusBar_ToolTipShowAuditHistory {
            get {
                return ResourceManager.GetString(a.b.div(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Synchronizácia iba so servermi na rovnakom verzii.
        /// </summary>
        internal static string StatusBar_ToolTipSyncWithServer {
            get {
                return ResourceManager.GetString(a.b.diw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Odstrániť mapu.
        /// </summary>
        internal static string String1Navigator_DeleteMap {
            get {
                return ResourceManager.GetString(a.b.dix(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priradené ako monitor udalostí.
        /// </summary>
        internal static string TabControl_AssignedAsEventMonitor {
            get {
                return ResourceManager.GetString(a.b.diy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Odstrániť kartu.
        /// </summary>
        internal static string TabControl_DeleteTab {
            get {
                return ResourceManager.GetString(a.b.diz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Premenovať kartu.
        /// </summary>
        internal static string TabControl_RenameTab {
            get {
                return ResourceManager.GetString(a.b.dja(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Naplánovaná úloha prebieha.
        /// </summary>
        internal static string TaskInProgressMessage {
            get {
                return ResourceManager.GetString(a.b.djb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rozvrh.
        /// </summary>
        internal static string TaskPanel_ColumnSchedule {
            get {
                return ResourceManager.GetString(a.b.djc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to stav.
        /// </summary>
        internal static string TaskPanel_ColumnStatus {
            get {
                return ResourceManager.GetString(a.b.djd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Úloha.
        /// </summary>
        internal static string TaskPanel_ColumnTask {
            get {
                return ResourceManager.GetString(a.b.dje(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deň.
        /// </summary>
        internal static string TaskPanel_Day {
            get {
                return ResourceManager.GetString(a.b.djf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} sekunda.
        /// </summary>
        internal static string TaskPanel_FormatSecond {
            get {
                return ResourceManager.GetString(a.b.djg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} sekundy.
        /// </summary>
        internal static string TaskPanel_FormatSeconds {
            get {
                return ResourceManager.GetString(a.b.djh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hodina.
        /// </summary>
        internal static string TaskPanel_Hour {
            get {
                return ResourceManager.GetString(a.b.dji(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hodiny.
        /// </summary>
        internal static string TaskPanel_Hours {
            get {
                return ResourceManager.GetString(a.b.djj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rozvrh úloha.
        /// </summary>
        internal static string TaskPanel_LabelTitle {
            get {
                return ResourceManager.GetString(a.b.djk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minúta.
        /// </summary>
        internal static string TaskPanel_Minute {
            get {
                return ResourceManager.GetString(a.b.djl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minúty.
        /// </summary>
        internal static string TaskPanel_Minutes {
            get {
                return ResourceManager.GetString(a.b.djm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Konfigurácia v hromadnej aplikácii.
        /// </summary>
        internal static string TaskPanel_ScheduledTaskTypeBulkConfig {
            get {
                return ResourceManager.GetString(a.b.djn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Záloha databázy.
        /// </summary>
        internal static string TaskPanel_ScheduledTaskTypeDatabaseBackUp {
            get {
                return ResourceManager.GetString(a.b.djo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Databáza obnovy.
        /// </summary>
        internal static string TaskPanel_ScheduledTaskTypeDatabaseRestore {
            get {
                return ResourceManager.GetString(a.b.djp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmvér nahrať.
        /// </summary>
        internal static string TaskPanel_ScheduledTaskTypeFirmwareUpload {
            get {
                return ResourceManager.GetString(a.b.djq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exportovať video.
        /// </summary>
        internal static string TaskPanel_ScheduledTaskTypeVideoExport {
            get {
                return ResourceManager.GetString(a.b.djr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export (stiahnutie) do súboru CSV, aktuálny zoznam rozvrhov, ktoré sa majú vykonať na serveri .
        /// </summary>
        internal static string TaskPanel_ToolTipLabelExportTasks {
            get {
                return ResourceManager.GetString(a.b.djs(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Odstráňte všetky úlohy z rozvrhu úloh.
        /// </summary>
        internal static string TaskPanel_ToolTipLabelRemoveAllTasks {
            get {
                return ResourceManager.GetString(a.b.djt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plánovanie v lokálnych úlohách nie je spustené na tomto stroji .
        /// </summary>
        internal static string TaskPanel_ToolTipLocalSchedulingNotRunning {
            get {
                return ResourceManager.GetString(a.b.dju(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to úloha bola zrušená.
        /// </summary>
        internal static string TaskPanel_ToolTipTaskItemCancelled {
            get {
                return ResourceManager.GetString(a.b.djv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Úloha raz bola zrušená. Akcia sa vykoná, keď sa úloha kontroluje na iných serveroch.
        /// </summary>
        internal static string TaskPanel_ToolTipTaskItemCancelRequested {
            get {
                return ResourceManager.GetString(a.b.djw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Máj spustil túto úlohu na tomto stroji.
        /// </summary>
        internal static string TaskPanel_ToolTipTaskItemCompletedOn {
            get {
                return ResourceManager.GetString(a.b.djx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Úloha v priebehu.
        /// </summary>
        internal static string TaskPanel_ToolTipTaskItemInProgress {
            get {
                return ResourceManager.GetString(a.b.djy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Úloha bola spustená na tomto stroji.
        /// </summary>
        internal static string TaskPanel_ToolTipTaskItemRanOnMachine {
            get {
                return ResourceManager.GetString(a.b.djz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Úloha je spustená....
        /// </summary>
        internal static string TaskPanel_ToolTipTaskItemRunningOnMachine {
            get {
                return ResourceManager.GetString(a.b.dka(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Celkové trvanie.
        /// </summary>
        internal static string TaskPanel_ToolTipTaskItemTotalDuration {
            get {
                return ResourceManager.GetString(a.b.dkb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Táto úloha na čakanie na exkluzívny prístup sa zdieľa s inou úlohou..
        /// </summary>
        internal static string TaskPanel_ToolTipTaskItemWaitingForAnotherTask {
            get {
                return ResourceManager.GetString(a.b.dkc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tretia chránička.
        /// </summary>
        internal static string ThirdStream_ToolStripMenuItemText {
            get {
                return ResourceManager.GetString(a.b.dkd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Štart miestnych nahrávok.
        /// </summary>
        internal static string Tile_ContextMenuStartLocalRecording {
            get {
                return ResourceManager.GetString(a.b.dke(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zastaviť miestny záznam.
        /// </summary>
        internal static string Tile_ContextMenuStopLocalRecording {
            get {
                return ResourceManager.GetString(a.b.dkf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prekresliť.
        /// </summary>
        internal static string Tile_ToolStripMenuItemDewarpViews {
            get {
                return ResourceManager.GetString(a.b.dkg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ďalšie položky.
        /// </summary>
        internal static string Tile_ToolStripMenuItemMoreItems {
            get {
                return ResourceManager.GetString(a.b.dkh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Panoramatické 180 °.
        /// </summary>
        internal static string Tile_ToolStripMenuItemPanoramic180 {
            get {
                return ResourceManager.GetString(a.b.dki(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Panoramatické 360 °.
        /// </summary>
        internal static string Tile_ToolStripMenuItemPanoramic360 {
            get {
                return ResourceManager.GetString(a.b.dkj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Panoramic PTZ.
        /// </summary>
        internal static string Tile_ToolStripMenuItemPanoramicPtz {
            get {
                return ResourceManager.GetString(a.b.dkk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zobraziť overenie vodoznaku.
        /// </summary>
        internal static string Tile_ToolStripMenuItemWatermark {
            get {
                return ResourceManager.GetString(a.b.dkl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Obmedzená na maximálny počet zobrazovacej jednotky zarovnaných kamier dosiahnutý..
        /// </summary>
        internal static string Timeline_MultipleTimelineMaxCount {
            get {
                return ResourceManager.GetString(a.b.dkm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ďalší záložok.
        /// </summary>
        internal static string TimelineControls_BookmarkNext {
            get {
                return ResourceManager.GetString(a.b.dkn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Predchádzajúci záložok.
        /// </summary>
        internal static string TimelineControls_BookmarkPrevious {
            get {
                return ResourceManager.GetString(a.b.dko(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vyberte všetko.
        /// </summary>
        internal static string TimelineControls_CheckBoxSelectAll {
            get {
                return ResourceManager.GetString(a.b.dkp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Poplach.
        /// </summary>
        internal static string TimelineControls_Legend_AlarmRecording {
            get {
                return ResourceManager.GetString(a.b.dkq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pokračujúci.
        /// </summary>
        internal static string TimelineControls_Legend_ConstantRecording {
            get {
                return ResourceManager.GetString(a.b.dkr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manuál.
        /// </summary>
        internal static string TimelineControls_Legend_ManualRecording {
            get {
                return ResourceManager.GetString(a.b.dks(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pohyb.
        /// </summary>
        internal static string TimelineControls_Legend_MotionRecording {
            get {
                return ResourceManager.GetString(a.b.dkt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prepočítanie textu.
        /// </summary>
        internal static string TimelineControls_Legend_TextInRecording {
            get {
                return ResourceManager.GetString(a.b.dku(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Poplach.
        /// </summary>
        internal static string TimelineControls_LegendAlarm {
            get {
                return ResourceManager.GetString(a.b.dkv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jeden alebo viacero výstupov alarmu nastavených na záznam kamery.
        /// </summary>
        internal static string TimelineControls_LegendAlarmTooltip {
            get {
                return ResourceManager.GetString(a.b.dkw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logické filtrovanie.
        /// </summary>
        internal static string TimelineControls_LegendLogicalFiltering {
            get {
                return ResourceManager.GetString(a.b.dkx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jedna alebo viac vyhľadávaní logického filtrovania na vyhľadanie aktuálnej kamery.
        /// </summary>
        internal static string TimelineControls_LegendLogicalFilteringTooltip {
            get {
                return ResourceManager.GetString(a.b.dky(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pohyb.
        /// </summary>
        internal static string TimelineControls_LegendMotion {
            get {
                return ResourceManager.GetString(a.b.dkz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pohyb na aktuálnej kamere alebo aktívny pohyb v klipe Post Motion nahrávka.
        /// </summary>
        internal static string TimelineControls_LegendMotionTooltip {
            get {
                return ResourceManager.GetString(a.b.dla(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Iné.
        /// </summary>
        internal static string TimelineControls_LegendOther {
            get {
                return ResourceManager.GetString(a.b.dlb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manuálne alebo post-alarm nahrávanie na kameru.
        /// </summary>
        internal static string TimelineControls_LegendOtherTooltip {
            get {
                return ResourceManager.GetString(a.b.dlc(), resourceCulture);
            }
        }
    }
}
