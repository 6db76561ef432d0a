namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    internal partial class Text_da {
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Spol ét billede tilbage.
        /// </summary>
        internal static string PlaybackButton_TooltipLabelFrameStepReverse {
            get {
                return ResourceManager.GetString("PlaybackButton_TooltipLabelFrameStepReverse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Pause.
        /// </summary>
        internal static string PlaybackButton_TooltipLabelPause {
            get {
                return ResourceManager.GetString("PlaybackButton_TooltipLabelPause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Afspil.
        /// </summary>
        internal static string PlaybackButton_TooltipLabelPlay {
            get {
                return ResourceManager.GetString("PlaybackButton_TooltipLabelPlay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Optag.
        /// </summary>
        internal static string PlaybackButton_TooltipLabelRecord {
            get {
                return ResourceManager.GetString("PlaybackButton_TooltipLabelRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Spol tilbage.
        /// </summary>
        internal static string PlaybackButton_TooltipLabelRewind {
            get {
                return ResourceManager.GetString("PlaybackButton_TooltipLabelRewind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Alternativt stream.
        /// </summary>
        internal static string PlaybackControls_ComboboxItemAlternateStream {
            get {
                return ResourceManager.GetString("PlaybackControls_ComboboxItemAlternateStream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Høj 10 Mb/s (ca.).
        /// </summary>
        internal static string PlaybackControls_ComboboxItemBandwidthHigh {
            get {
                return ResourceManager.GetString("PlaybackControls_ComboboxItemBandwidthHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Lav 1 Mb/s (ca.).
        /// </summary>
        internal static string PlaybackControls_ComboboxItemBandwidthLow {
            get {
                return ResourceManager.GetString("PlaybackControls_ComboboxItemBandwidthLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Primært stream.
        /// </summary>
        internal static string PlaybackControls_ComboboxItemPrimaryStream {
            get {
                return ResourceManager.GetString("PlaybackControls_ComboboxItemPrimaryStream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Båndbredde:.
        /// </summary>
        internal static string PlaybackControls_LabelBandwidth {
            get {
                return ResourceManager.GetString("PlaybackControls_LabelBandwidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Hastighed:.
        /// </summary>
        internal static string PlaybackControls_LabelSpeed {
            get {
                return ResourceManager.GetString("PlaybackControls_LabelSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Stream:.
        /// </summary>
        internal static string PlaybackControls_LabelStream {
            get {
                return ResourceManager.GetString("PlaybackControls_LabelStream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner brug streaming med lav båndbredde.
        /// </summary>
        internal static string PlaybackControls_TranscodeStreamRadioButtonText {
            get {
                return ResourceManager.GetString("PlaybackControls_TranscodeStreamRadioButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Denne funktion er ikke tilgængelig, når du ser live video dvs. "live"-indstillingen for tidsstyringen er valgt.
        /// </summary>
        internal static string PlaybackViewer_StatusMessageCannotPlayLive {
            get {
                return ResourceManager.GetString("PlaybackViewer_StatusMessageCannotPlayLive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner OK.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_ButtonAccept {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_ButtonAccept", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Annullér.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_ButtonCancel {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_ButtonCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Vedligeholdelse af Mobile indstillinger.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_FormTitle {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_FormTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Ugyldig IP-adresse.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_InvalidAddress {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_InvalidAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Ugyldig IP-adresse for Gateway.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_InvalidGateway {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_InvalidGateway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Ugyldig primær NTP-serveradresse.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_InvalidNTPServer {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_InvalidNTPServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Ugyldig netmaske.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_InvalidSubnetMask {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_InvalidSubnetMask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner IP-adresse til enhed: .
        /// </summary>
        internal static string RepairDefaultSettingsDialog_LabelDeviceAddress {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDeviceAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner IP-adresse for Gateway:.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_LabelDeviceGateway {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDeviceGateway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Primær NTP-server:.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_LabelDeviceNTPServer {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDeviceNTPServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Port:.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_LabelDevicePort {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDevicePort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Netmaske til enhed: .
        /// </summary>
        internal static string RepairDefaultSettingsDialog_LabelDeviceSubnetMask {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDeviceSubnetMask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Enheden &apos;{0}&apos; svarer ikke. Vælg følgende valgmuligheder, og prøv derefter at reparere enheden igen.
        /// </summary>
        internal static string RepairDeviceDialog_Msg {
            get {
                return ResourceManager.GetString("RepairDeviceDialog_Msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Nulstil til sidst gemte konfiguration.
        /// </summary>
        internal static string RepairDeviceDialog_OptionLastKnownConfig {
            get {
                return ResourceManager.GetString("RepairDeviceDialog_OptionLastKnownConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Genskab fabriksindstillinger.
        /// </summary>
        internal static string RepairDeviceDialog_OptionRestoreDefaults {
            get {
                return ResourceManager.GetString("RepairDeviceDialog_OptionRestoreDefaults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Vælg venligst:.
        /// </summary>
        internal static string RepairDeviceDialogOption_Header {
            get {
                return ResourceManager.GetString("RepairDeviceDialogOption_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Genskabelse af fabriksindstillinger stopper enheden. Du kan genstarte den igen efter processen.
        /// </summary>
        internal static string RepairDeviceSettingsDialog_ConfirmDesc {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_ConfirmDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Er du sikker på, at du vil fortsætte???.
        /// </summary>
        internal static string RepairDeviceSettingsDialog_ConfirmLabel {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_ConfirmLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Enhedsgenstart mislykkedes.
        /// </summary>
        internal static string RepairDeviceSettingsDialog_MsgRebootFailedCaption {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgRebootFailedCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Vær venlig at vente et par minutter for at fuldføre nulstillingsprocessen.
        /// </summary>
        internal static string RepairDeviceSettingsDialog_MsgRebootFailedDesc {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgRebootFailedDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Enheden, som du har valgt, svarer ikke. Assurér dig venligst, at enheden kører og er tilkoblet VisualObserverServer.
        /// </summary>
        internal static string RepairDeviceSettingsDialog_MsgVOSDownCaption {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgVOSDownCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Afspil (Server utilgængelig).
        /// </summary>
        internal static string RepairDeviceSettingsDialog_MsgVOSDownDesc {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgVOSDownDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Alle.
        /// </summary>
        internal static string Search_ButtonAll {
            get {
                return ResourceManager.GetString("Search_ButtonAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Ingen.
        /// </summary>
        internal static string Search_ButtonNone {
            get {
                return ResourceManager.GetString("Search_ButtonNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Søg.
        /// </summary>
        internal static string Search_ButtonSearch {
            get {
                return ResourceManager.GetString("Search_ButtonSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Kamera.
        /// </summary>
        internal static string Search_CheckBoxAndColumnHeaderText {
            get {
                return ResourceManager.GetString("Search_CheckBoxAndColumnHeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Sort.
        /// </summary>
        internal static string Search_ColorBlack {
            get {
                return ResourceManager.GetString("Search_ColorBlack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Blå.
        /// </summary>
        internal static string Search_ColorBlue {
            get {
                return ResourceManager.GetString("Search_ColorBlue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Brun.
        /// </summary>
        internal static string Search_ColorBrown {
            get {
                return ResourceManager.GetString("Search_ColorBrown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Cyan.
        /// </summary>
        internal static string Search_ColorCyan {
            get {
                return ResourceManager.GetString("Search_ColorCyan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Mørkeblå.
        /// </summary>
        internal static string Search_ColorDarkBlue {
            get {
                return ResourceManager.GetString("Search_ColorDarkBlue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Mørkegrå.
        /// </summary>
        internal static string Search_ColorDarkGray {
            get {
                return ResourceManager.GetString("Search_ColorDarkGray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Grå.
        /// </summary>
        internal static string Search_ColorGray {
            get {
                return ResourceManager.GetString("Search_ColorGray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Grønne.
        /// </summary>
        internal static string Search_ColorGreen {
            get {
                return ResourceManager.GetString("Search_ColorGreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Ingen.
        /// </summary>
        internal static string Search_ColorNone {
            get {
                return ResourceManager.GetString("Search_ColorNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Lyserød.
        /// </summary>
        internal static string Search_ColorPink {
            get {
                return ResourceManager.GetString("Search_ColorPink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Lilla.
        /// </summary>
        internal static string Search_ColorPurple {
            get {
                return ResourceManager.GetString("Search_ColorPurple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Rød.
        /// </summary>
        internal static string Search_ColorRed {
            get {
                return ResourceManager.GetString("Search_ColorRed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Sølv.
        /// </summary>
        internal static string Search_ColorSilver {
            get {
                return ResourceManager.GetString("Search_ColorSilver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Hvid.
        /// </summary>
        internal static string Search_ColorWhite {
            get {
                return ResourceManager.GetString("Search_ColorWhite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Gul.
        /// </summary>
        internal static string Search_ColorYellow {
            get {
                return ResourceManager.GetString("Search_ColorYellow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Beskrivelse.
        /// </summary>
        internal static string Search_ColumnDescription {
            get {
                return ResourceManager.GetString("Search_ColumnDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Sluttidspunkt.
        /// </summary>
        internal static string Search_ColumnEndTimeHeaderText {
            get {
                return ResourceManager.GetString("Search_ColumnEndTimeHeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Starttidspunkt.
        /// </summary>
        internal static string Search_ColumnStartTimeHeaderText {
            get {
                return ResourceManager.GetString("Search_ColumnStartTimeHeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Type.
        /// </summary>
        internal static string Search_ColumnType {
            get {
                return ResourceManager.GetString("Search_ColumnType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Tilbage.
        /// </summary>
        internal static string Search_DirectionReverse {
            get {
                return ResourceManager.GetString("Search_DirectionReverse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Sluttidspunkt.
        /// </summary>
        internal static string Search_EndTime {
            get {
                return ResourceManager.GetString("Search_EndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Sluttidspunkt skal være større end starttidspunktet.
        /// </summary>
        internal static string Search_EndTimeShouldBeGreaterStartTimeError {
            get {
                return ResourceManager.GetString("Search_EndTimeShouldBeGreaterStartTimeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Angiv dato og tid til søgning.
        /// </summary>
        internal static string Search_ErrorMissingSearchDateTime {
            get {
                return ResourceManager.GetString("Search_ErrorMissingSearchDateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Indtast nummerpladen til søgning.
        /// </summary>
        internal static string Search_ErrorMissingSearchText {
            get {
                return ResourceManager.GetString("Search_ErrorMissingSearchText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Hændelse.
        /// </summary>
        internal static string Search_Event {
            get {
                return ResourceManager.GetString("Search_Event", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Kameraer.
        /// </summary>
        internal static string Search_GroupBoxCameras {
            get {
                return ResourceManager.GetString("Search_GroupBoxCameras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Søg efter.
        /// </summary>
        internal static string Search_GroupBoxSearchBy {
            get {
                return ResourceManager.GetString("Search_GroupBoxSearchBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Nummerplade.
        /// </summary>
        internal static string Search_LicensePlate {
            get {
                return ResourceManager.GetString("Search_LicensePlate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Der er ikke valgt noget kamera, Marker venligst udvalgte kameraer nedenfor.
        /// </summary>
        internal static string Search_MessageBoxCameraNotSelectedBody {
            get {
                return ResourceManager.GetString("Search_MessageBoxCameraNotSelectedBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Vedligeholdelse af Mobile indstillinger.
        /// </summary>
        internal static string Search_MessageBoxCameraNotSelectedCaption {
            get {
                return ResourceManager.GetString("Search_MessageBoxCameraNotSelectedCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Følgende Areas of Interests etc., der er valg, findes muligvis ikke til hvert valg kameraer, Deaktiver venligst &apos;Etc., der kræves &apos; for at søge  i alle  kameraer.
        /// </summary>
        internal static string Search_MessageBoxRegionOfInterestNotSelectedBody {
            get {
                return ResourceManager.GetString("Search_MessageBoxRegionOfInterestNotSelectedBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Etc. er ikke tilgængelig.
        /// </summary>
        internal static string Search_MessageBoxRegionOfInterestNotSelectedCaption {
            get {
                return ResourceManager.GetString("Search_MessageBoxRegionOfInterestNotSelectedCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Der blev ikke valgt en søgetype, Vælg venligst en søgetype nedenfor.
        /// </summary>
        internal static string Search_MessageBoxSearchTypeNotSelectedBody {
            get {
                return ResourceManager.GetString("Search_MessageBoxSearchTypeNotSelectedBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Søgetype er ikke valgt.
        /// </summary>
        internal static string Search_MessageBoxSearchTypeNotSelectedCaption {
            get {
                return ResourceManager.GetString("Search_MessageBoxSearchTypeNotSelectedCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Denne søgning omfatter ResponseLink, der er konfigureret på flere kameraer. Undladelse af at markere Kamera som årsag til Response vil sandsynligvis medvirke til forkerte resultater.
        ///
        ///Vil du fortsætte alligevel?.
        /// </summary>
        internal static string Search_MessageBoxVcaOnMultipleCamerasBody {
            get {
                return ResourceManager.GetString("Search_MessageBoxVcaOnMultipleCamerasBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Mål Analytic-advarsel.
        /// </summary>
        internal static string Search_MessageBoxVcaOnMultipleCamerasCaption {
            get {
                return ResourceManager.GetString("Search_MessageBoxVcaOnMultipleCamerasCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Alarmtyper.
        /// </summary>
        internal static string Search_OhAlarms {
            get {
                return ResourceManager.GetString("Search_OhAlarms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Nummerpladefarve.
        /// </summary>
        internal static string Search_PlateColor {
            get {
                return ResourceManager.GetString("Search_PlateColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Vælg dato og tid.
        /// </summary>
        internal static string Search_SelectDateTime {
            get {
                return ResourceManager.GetString("Search_SelectDateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Starttidspunkt.
        /// </summary>
        internal static string Search_StartTime {
            get {
                return ResourceManager.GetString("Search_StartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner &quot;Søgning gav ingen resultater!&quot;.
        /// </summary>
        internal static string Search_StatusBarMessageNoResults {
            get {
                return ResourceManager.GetString("Search_StatusBarMessageNoResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Vent venligst...
        /// </summary>
        internal static string Search_StatusBarMessagePleaseWait {
            get {
                return ResourceManager.GetString("Search_StatusBarMessagePleaseWait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Søgning annulleret.
        /// </summary>
        internal static string Search_StatusBarMessageSearchCanceled {
            get {
                return ResourceManager.GetString("Search_StatusBarMessageSearchCanceled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Søgning fuldført.
        /// </summary>
        internal static string Search_StatusBarMessageSearchCompleted {
            get {
                return ResourceManager.GetString("Search_StatusBarMessageSearchCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner &quot;Søgningen mislykkedes!&quot;.
        /// </summary>
        internal static string Search_StatusBarMessageSearchFailed {
            get {
                return ResourceManager.GetString("Search_StatusBarMessageSearchFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Tynd strøm.
        /// </summary>
        internal static string Search_ThinStream {
            get {
                return ResourceManager.GetString("Search_ThinStream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Lokation.
        /// </summary>
        internal static string ServiceStatus_Location {
            get {
                return ResourceManager.GetString("ServiceStatus_Location", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Tjenestenavn.
        /// </summary>
        internal static string ServiceStatus_ServiceName {
            get {
                return ResourceManager.GetString("ServiceStatus_ServiceName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Starttype.
        /// </summary>
        internal static string ServiceStatus_StartupType {
            get {
                return ResourceManager.GetString("ServiceStatus_StartupType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Status.
        /// </summary>
        internal static string ServiceStatus_Status {
            get {
                return ResourceManager.GetString("ServiceStatus_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Kontakt.
        /// </summary>
        internal static string ServiceStatus_Switch {
            get {
                return ResourceManager.GetString("ServiceStatus_Switch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Hændelsesmomentoptagelse.
        /// </summary>
        internal static string Settings_ActionEventSnapshots {
            get {
                return ResourceManager.GetString("Settings_ActionEventSnapshots", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Søg efter opdateringer....
        /// </summary>
        internal static string Settings_MenuItemCheckForUpdates {
            get {
                return ResourceManager.GetString("Settings_MenuItemCheckForUpdates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Certifikatfil.
        /// </summary>
        internal static string Settings_ServerCertificate {
            get {
                return ResourceManager.GetString("Settings_ServerCertificate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Nøglefil.
        /// </summary>
        internal static string Settings_ServerKey {
            get {
                return ResourceManager.GetString("Settings_ServerKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner SMTP-indstillinger.
        /// </summary>
        internal static string Settings_SmtpSettings {
            get {
                return ResourceManager.GetString("Settings_SmtpSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Installér certifikat...
        /// </summary>
        internal static string Settings_SSLInstall {
            get {
                return ResourceManager.GetString("Settings_SSLInstall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner SSL-indstillinger.
        /// </summary>
        internal static string Settings_SSLSettings {
            get {
                return ResourceManager.GetString("Settings_SSLSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Boksen viser antallet af kameraer, der svarer til den eksisterende licens..
        /// </summary>
        internal static string Settings_ToolTipPictureBoxLicensing {
            get {
                return ResourceManager.GetString("Settings_ToolTipPictureBoxLicensing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Antal stik:.
        /// </summary>
        internal static string Snmp_AlarmInputCount {
            get {
                return ResourceManager.GetString("Snmp_AlarmInputCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Lyd.
        /// </summary>
        internal static string Snmp_Audio {
            get {
                return ResourceManager.GetString("Snmp_Audio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner CPU%:.
        /// </summary>
        internal static string Snmp_CpuUsage {
            get {
                return ResourceManager.GetString("Snmp_CpuUsage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Enhedens dato/klokkeslæt.
        /// </summary>
        internal static string Snmp_DeviceDateTime {
            get {
                return ResourceManager.GetString("Snmp_DeviceDateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Disk #.
        /// </summary>
        internal static string Snmp_DiskIndex {
            get {
                return ResourceManager.GetString("Snmp_DiskIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Disktype.
        /// </summary>
        internal static string Snmp_DiskType {
            get {
                return ResourceManager.GetString("Snmp_DiskType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Brugt plads:.
        /// </summary>
        internal static string Snmp_DiskUsed {
            get {
                return ResourceManager.GetString("Snmp_DiskUsed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Ledig kapacitet:.
        /// </summary>
        internal static string Snmp_FreeSpace {
            get {
                return ResourceManager.GetString("Snmp_FreeSpace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Opsummering.
        /// </summary>
        internal static string Snmp_LabelSummary {
            get {
                return ResourceManager.GetString("Snmp_LabelSummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Titel:.
        /// </summary>
        internal static string Snmp_LabelTitle {
            get {
                return ResourceManager.GetString("Snmp_LabelTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Lokal lagring.
        /// </summary>
        internal static string Snmp_LocalStorage {
            get {
                return ResourceManager.GetString("Snmp_LocalStorage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Mikrofon (Antal stik).
        /// </summary>
        internal static string Snmp_Microphone {
            get {
                return ResourceManager.GetString("Snmp_Microphone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Netværksadgang.
        /// </summary>
        internal static string Snmp_NetworkAccess {
            get {
                return ResourceManager.GetString("Snmp_NetworkAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner NTP-server (Antal stik).
        /// </summary>
        internal static string Snmp_NtpServer {
            get {
                return ResourceManager.GetString("Snmp_NtpServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Port:.
        /// </summary>
        internal static string Snmp_Port {
            get {
                return ResourceManager.GetString("Snmp_Port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Ejendom.
        /// </summary>
        internal static string Snmp_Property {
            get {
                return ResourceManager.GetString("Snmp_Property", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Total kapacitet:.
        /// </summary>
        internal static string Snmp_TotalCapacity {
            get {
                return ResourceManager.GetString("Snmp_TotalCapacity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Trap Host-IP:.
        /// </summary>
        internal static string Snmp_TrapHost {
            get {
                return ResourceManager.GetString("Snmp_TrapHost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Diskinformation.
        /// </summary>
        internal static string SnmpConfig_DiskInfo {
            get {
                return ResourceManager.GetString("SnmpConfig_DiskInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Aktivér SNMP.
        /// </summary>
        internal static string SnmpConfig_EnableSnmp {
            get {
                return ResourceManager.GetString("SnmpConfig_EnableSnmp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner GET.
        /// </summary>
        internal static string SnmpConfig_Get {
            get {
                return ResourceManager.GetString("SnmpConfig_Get", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner BEMÆRK: Enheden vil være en standby, mens enheden opgraderes med fastware. Dette kaldes også &quot;Ansat&quot; mode..
        /// </summary>
        internal static string SnmpConfig_Note {
            get {
                return ResourceManager.GetString("SnmpConfig_Note", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Læs-Skriv (Read-Write).
        /// </summary>
        internal static string SnmpConfig_ReadCommunity {
            get {
                return ResourceManager.GetString("SnmpConfig_ReadCommunity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Port:.
        /// </summary>
        internal static string SnmpConfig_SnmpPort {
            get {
                return ResourceManager.GetString("SnmpConfig_SnmpPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner SNMP-konfiguration.
        /// </summary>
        internal static string SnmpConfig_Title {
            get {
                return ResourceManager.GetString("SnmpConfig_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Adresse.
        /// </summary>
        internal static string SnmpConfig_TrapAddress {
            get {
                return ResourceManager.GetString("SnmpConfig_TrapAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Port:.
        /// </summary>
        internal static string SnmpConfig_TrapPort {
            get {
                return ResourceManager.GetString("SnmpConfig_TrapPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Version.
        /// </summary>
        internal static string SnmpConfig_Version {
            get {
                return ResourceManager.GetString("SnmpConfig_Version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Læs (Read-Only).
        /// </summary>
        internal static string SnmpConfig_WriteCommunity {
            get {
                return ResourceManager.GetString("SnmpConfig_WriteCommunity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Portområde: (1024 - 65535).
        /// </summary>
        internal static string Speaker_PortRange {
            get {
                return ResourceManager.GetString("Speaker_PortRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Bemærk: Vælg en unik port for den ønskede tale op. Værdier kan variere fra 1024 til 65535..
        /// </summary>
        internal static string Speaker_PortRangeNote {
            get {
                return ResourceManager.GetString("Speaker_PortRangeNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Push-to-Talk-funktionalitet.
        /// </summary>
        internal static string Speaker_PushToTalk {
            get {
                return ResourceManager.GetString("Speaker_PushToTalk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Klik på knappen, hold, og taler til at kommunikere..
        /// </summary>
        internal static string Speaker_PushToTalk_Button_Tooltip {
            get {
                return ResourceManager.GetString("Speaker_PushToTalk_Button_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner &quot;Opretter forbindelse til højttalerens lyd ser..
        /// </summary>
        internal static string Speaker_PushToTalk_ConnectingStatus {
            get {
                return ResourceManager.GetString("Speaker_PushToTalk_ConnectingStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Tryk på tale er aktiveret.
        /// </summary>
        internal static string Speaker_PushToTalk_EnabledMessage {
            get {
                return ResourceManager.GetString("Speaker_PushToTalk_EnabledMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Din computer er ikke konfigureret med en mikrofon. Tal på højttalerdeling er kun tilgængelig til computer med input mikrofon..
        /// </summary>
        internal static string Speaker_PushToTalk_Microphone_Not_Found {
            get {
                return ResourceManager.GetString("Speaker_PushToTalk_Microphone_Not_Found", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Serveren er offline. Din licens er deaktiveret..
        /// </summary>
        internal static string StatusBar_ServerOfflineLicenseDisabled {
            get {
                return ResourceManager.GetString("StatusBar_ServerOfflineLicenseDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Klik på denne knap for at se meddelelseshistorikken. Denne knap er blinkende, når der er mindst en ubekræftet meddelelse..
        /// </summary>
        internal static string StatusBar_ToolTipBitmapOneUnacknowledgedItem {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipBitmapOneUnacknowledgedItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Klik for at se Serviceopdatering. Denne knap er blinkning når to eller flere poster alle tilkendegivelse Service..
        /// </summary>
        internal static string StatusBar_TooltipBitmapServices {
            get {
                return ResourceManager.GetString("StatusBar_TooltipBitmapServices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Klik på denne knap for at se meddelelseshistorikken. Denne knap er blinkende når der er to eller flere ubekræftede poster..
        /// </summary>
        internal static string StatusBar_ToolTipBitmapUnacknowlegedItems {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipBitmapUnacknowlegedItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Klik på brugernavnet for at ændre dit brugernavn.
        /// </summary>
        internal static string StatusBar_ToolTipLabelUsername {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipLabelUsername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Der er intet joystick tilsluttet denne pc. Hvis joysticket er tilsluttet,skal du klikke på denne knap for at aktivere det..
        /// </summary>
        internal static string StatusBar_ToolTipNoJoystick {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipNoJoystick", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Aflæsning af den samlede CPU belastning af VIDEOXPERT server..
        /// </summary>
        internal static string StatusBar_ToolTipPictureBoxCpu {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipPictureBoxCpu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Klik på denne knap for at åbne hjælpefilen..
        /// </summary>
        internal static string StatusBar_ToolTipPictureBoxHelp {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipPictureBoxHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Klik for at log ud.
        /// </summary>
        internal static string StatusBar_ToolTipPictureBoxLogout {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipPictureBoxLogout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Klik på denne knap for at se status for netværket og dets forbindelse til serveren..
        /// </summary>
        internal static string StatusBar_ToolTipPictureBoxNetwork {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipPictureBoxNetwork", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Klik på denne knap for at se de aktuelle status og ændre status for de enkelte tjenester..
        /// </summary>
        internal static string StatusBar_ToolTipPictureBoxServices {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipPictureBoxServices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Indstillinger.
        /// </summary>
        internal static string StatusBar_ToolTipPictureBoxSettings {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipPictureBoxSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Serveren er offline. Videoovervågning i realtid vil ikke være tilgængelig i opfangningsklienten..
        /// </summary>
        internal static string StatusBar_ToolTipServerOffline {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipServerOffline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Serveren er online..
        /// </summary>
        internal static string StatusBar_ToolTipServerOnline {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipServerOnline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Klik på denne knap for at se alle revisionshistorikken..
        /// </summary>
        internal static string StatusBar_ToolTipShowAuditHistory {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipShowAuditHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Klik på denne knap for at hente kameraets opsætning fra serveren.
        /// </summary>
        internal static string StatusBar_ToolTipSyncWithServer {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipSyncWithServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Eliminér.
        /// </summary>
        internal static string String1Navigator_DeleteMap {
            get {
                return ResourceManager.GetString("String1Navigator_DeleteMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Tildelt som begivenhedsmonitor.
        /// </summary>
        internal static string TabControl_AssignedAsEventMonitor {
            get {
                return ResourceManager.GetString("TabControl_AssignedAsEventMonitor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Slet fane.
        /// </summary>
        internal static string TabControl_DeleteTab {
            get {
                return ResourceManager.GetString("TabControl_DeleteTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Omdøb fane.
        /// </summary>
        internal static string TabControl_RenameTab {
            get {
                return ResourceManager.GetString("TabControl_RenameTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Behandling af opgave....
        /// </summary>
        internal static string TaskInProgressMessage {
            get {
                return ResourceManager.GetString("TaskInProgressMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Tidsplan.
        /// </summary>
        internal static string TaskPanel_ColumnSchedule {
            get {
                return ResourceManager.GetString("TaskPanel_ColumnSchedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Status.
        /// </summary>
        internal static string TaskPanel_ColumnStatus {
            get {
                return ResourceManager.GetString("TaskPanel_ColumnStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Opgave.
        /// </summary>
        internal static string TaskPanel_ColumnTask {
            get {
                return ResourceManager.GetString("TaskPanel_ColumnTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Dag.
        /// </summary>
        internal static string TaskPanel_Day {
            get {
                return ResourceManager.GetString("TaskPanel_Day", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner {0} sekund (er).
        /// </summary>
        internal static string TaskPanel_FormatSecond {
            get {
                return ResourceManager.GetString("TaskPanel_FormatSecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner {0} sekunder.
        /// </summary>
        internal static string TaskPanel_FormatSeconds {
            get {
                return ResourceManager.GetString("TaskPanel_FormatSeconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Time.
        /// </summary>
        internal static string TaskPanel_Hour {
            get {
                return ResourceManager.GetString("TaskPanel_Hour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Timer.
        /// </summary>
        internal static string TaskPanel_Hours {
            get {
                return ResourceManager.GetString("TaskPanel_Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Planlagte opgaver.
        /// </summary>
        internal static string TaskPanel_LabelTitle {
            get {
                return ResourceManager.GetString("TaskPanel_LabelTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Minut.
        /// </summary>
        internal static string TaskPanel_Minute {
            get {
                return ResourceManager.GetString("TaskPanel_Minute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Minutter.
        /// </summary>
        internal static string TaskPanel_Minutes {
            get {
                return ResourceManager.GetString("TaskPanel_Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Bulk-konfiguration.
        /// </summary>
        internal static string TaskPanel_ScheduledTaskTypeBulkConfig {
            get {
                return ResourceManager.GetString("TaskPanel_ScheduledTaskTypeBulkConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Sikkerhedskopiering af database.
        /// </summary>
        internal static string TaskPanel_ScheduledTaskTypeDatabaseBackUp {
            get {
                return ResourceManager.GetString("TaskPanel_ScheduledTaskTypeDatabaseBackUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Database gendannes.
        /// </summary>
        internal static string TaskPanel_ScheduledTaskTypeDatabaseRestore {
            get {
                return ResourceManager.GetString("TaskPanel_ScheduledTaskTypeDatabaseRestore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Upload firmware.
        /// </summary>
        internal static string TaskPanel_ScheduledTaskTypeFirmwareUpload {
            get {
                return ResourceManager.GetString("TaskPanel_ScheduledTaskTypeFirmwareUpload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Eksport af video.
        /// </summary>
        internal static string TaskPanel_ScheduledTaskTypeVideoExport {
            get {
                return ResourceManager.GetString("TaskPanel_ScheduledTaskTypeVideoExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Eksportér liste..
        /// </summary>
        internal static string TaskPanel_ToolTipLabelExportTasks {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipLabelExportTasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Klik for at fjerne alle opgaver.
        /// </summary>
        internal static string TaskPanel_ToolTipLabelRemoveAllTasks {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipLabelRemoveAllTasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Lokal planlægning er ikke i gang.
        /// </summary>
        internal static string TaskPanel_ToolTipLocalSchedulingNotRunning {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipLocalSchedulingNotRunning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Annulleret.
        /// </summary>
        internal static string TaskPanel_ToolTipTaskItemCancelled {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipTaskItemCancelled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Aflysningsanmodning anmodet.
        /// </summary>
        internal static string TaskPanel_ToolTipTaskItemCancelRequested {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipTaskItemCancelRequested", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Afsluttet.
        /// </summary>
        internal static string TaskPanel_ToolTipTaskItemCompletedOn {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipTaskItemCompletedOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Behandling.
        /// </summary>
        internal static string TaskPanel_ToolTipTaskItemInProgress {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipTaskItemInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Udført på maskine.
        /// </summary>
        internal static string TaskPanel_ToolTipTaskItemRanOnMachine {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipTaskItemRanOnMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Kører på maskine.
        /// </summary>
        internal static string TaskPanel_ToolTipTaskItemRunningOnMachine {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipTaskItemRunningOnMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Varighed.
        /// </summary>
        internal static string TaskPanel_ToolTipTaskItemTotalDuration {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipTaskItemTotalDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Venter på, at en anden opgave skal afsluttes.
        /// </summary>
        internal static string TaskPanel_ToolTipTaskItemWaitingForAnotherTask {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipTaskItemWaitingForAnotherTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Send til tredje strøm.
        /// </summary>
        internal static string ThirdStream_ToolStripMenuItemText {
            get {
                return ResourceManager.GetString("ThirdStream_ToolStripMenuItemText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Start lokal optagelse.
        /// </summary>
        internal static string Tile_ContextMenuStartLocalRecording {
            get {
                return ResourceManager.GetString("Tile_ContextMenuStartLocalRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Stop lokal optagelse.
        /// </summary>
        internal static string Tile_ContextMenuStopLocalRecording {
            get {
                return ResourceManager.GetString("Tile_ContextMenuStopLocalRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Dewarp visningstype.
        /// </summary>
        internal static string Tile_ToolStripMenuItemDewarpViews {
            get {
                return ResourceManager.GetString("Tile_ToolStripMenuItemDewarpViews", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Flere indstillinger.
        /// </summary>
        internal static string Tile_ToolStripMenuItemMoreItems {
            get {
                return ResourceManager.GetString("Tile_ToolStripMenuItemMoreItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Panoramavisning 180.
        /// </summary>
        internal static string Tile_ToolStripMenuItemPanoramic180 {
            get {
                return ResourceManager.GetString("Tile_ToolStripMenuItemPanoramic180", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Panoramavisning 360.
        /// </summary>
        internal static string Tile_ToolStripMenuItemPanoramic360 {
            get {
                return ResourceManager.GetString("Tile_ToolStripMenuItemPanoramic360", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Panoramavisning PTZ.
        /// </summary>
        internal static string Tile_ToolStripMenuItemPanoramicPtz {
            get {
                return ResourceManager.GetString("Tile_ToolStripMenuItemPanoramicPtz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Vandmærke.
        /// </summary>
        internal static string Tile_ToolStripMenuItemWatermark {
            get {
                return ResourceManager.GetString("Tile_ToolStripMenuItemWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Der er kun fem tidslinjer til stede..
        /// </summary>
        internal static string Timeline_MultipleTimelineMaxCount {
            get {
                return ResourceManager.GetString("Timeline_MultipleTimelineMaxCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Næste bogmærke.
        /// </summary>
        internal static string TimelineControls_BookmarkNext {
            get {
                return ResourceManager.GetString("TimelineControls_BookmarkNext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Sidste bogmærke.
        /// </summary>
        internal static string TimelineControls_BookmarkPrevious {
            get {
                return ResourceManager.GetString("TimelineControls_BookmarkPrevious", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Marker alle.
        /// </summary>
        internal static string TimelineControls_CheckBoxSelectAll {
            get {
                return ResourceManager.GetString("TimelineControls_CheckBoxSelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Alarm.
        /// </summary>
        internal static string TimelineControls_Legend_AlarmRecording {
            get {
                return ResourceManager.GetString("TimelineControls_Legend_AlarmRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Optagelse nonstop.
        /// </summary>
        internal static string TimelineControls_Legend_ConstantRecording {
            get {
                return ResourceManager.GetString("TimelineControls_Legend_ConstantRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Manuel optagelse.
        /// </summary>
        internal static string TimelineControls_Legend_ManualRecording {
            get {
                return ResourceManager.GetString("TimelineControls_Legend_ManualRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Registrering af bevægelse.
        /// </summary>
        internal static string TimelineControls_Legend_MotionRecording {
            get {
                return ResourceManager.GetString("TimelineControls_Legend_MotionRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Tekst i optagelse.
        /// </summary>
        internal static string TimelineControls_Legend_TextInRecording {
            get {
                return ResourceManager.GetString("TimelineControls_Legend_TextInRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Alarm.
        /// </summary>
        internal static string TimelineControls_LegendAlarm {
            get {
                return ResourceManager.GetString("TimelineControls_LegendAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Optagelsesstart og stop pga. tilslutning eller frakobling, etc..
        /// </summary>
        internal static string TimelineControls_LegendAlarmTooltip {
            get {
                return ResourceManager.GetString("TimelineControls_LegendAlarmTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Multipel optagelse.
        /// </summary>
        internal static string TimelineControls_LegendLogicalFiltering {
            get {
                return ResourceManager.GetString("TimelineControls_LegendLogicalFiltering", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Tag, som viser klipning af de manuelle bevægelser og alarmoptagelser..
        /// </summary>
        internal static string TimelineControls_LegendLogicalFilteringTooltip {
            get {
                return ResourceManager.GetString("TimelineControls_LegendLogicalFilteringTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Bevægelse.
        /// </summary>
        internal static string TimelineControls_LegendMotion {
            get {
                return ResourceManager.GetString("TimelineControls_LegendMotion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Tider, der starter og stopper ved kamerabevægelse, slugningsindgang, VIBS, etc..
        /// </summary>
        internal static string TimelineControls_LegendMotionTooltip {
            get {
                return ResourceManager.GetString("TimelineControls_LegendMotionTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Andet.
        /// </summary>
        internal static string TimelineControls_LegendOther {
            get {
                return ResourceManager.GetString("TimelineControls_LegendOther", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finder en lokaliseret streng, der ligner Tider, hvor videoen ikke optages af forskellige årsager, der er forskellige fra dem ovenfor..
        /// </summary>
        internal static string TimelineControls_LegendOtherTooltip {
            get {
                return ResourceManager.GetString("TimelineControls_LegendOtherTooltip", resourceCulture);
            }
        }
    }
}
