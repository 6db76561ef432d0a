namespace FenvoBex.TruNav.Common.Localized_Strings {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Text_da {
        

        /// <summary>
        ///   Looks up a localized string similar to Netw. udstyr.: Statistik.
        /// </summary>
        internal static string FormNetworkDeviceStatistics_Title {
            get {
                return ResourceManager.GetString("FormNetworkDeviceStatistics_Title", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Tx Mbps.
        /// </summary>
        internal static string FormNetworkDeviceStatistics_TxMbps {
            get {
                return ResourceManager.GetString("FormNetworkDeviceStatistics_TxMbps", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Bekræft alt....
        /// </summary>
        internal static string FormNotifier_ButtonAcknowledgeAll {
            get {
                return ResourceManager.GetString("FormNotifier_ButtonAcknowledgeAll", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Bekræft alle alarmer i den aktuelle visning.
        /// </summary>
        internal static string FormNotifier_ButtonAcknowledgeAllTooltip {
            get {
                return ResourceManager.GetString("FormNotifier_ButtonAcknowledgeAllTooltip", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Eksport....
        /// </summary>
        internal static string FormNotifier_ButtonExport {
            get {
                return ResourceManager.GetString("FormNotifier_ButtonExport", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Eksporter meddelelserne til CSV-format.
        /// </summary>
        internal static string FormNotifier_ButtonExportTooltip {
            get {
                return ResourceManager.GetString("FormNotifier_ButtonExportTooltip", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Webserveren Varsler.
        /// </summary>
        internal static string FormNotifier_Caption {
            get {
                return ResourceManager.GetString("FormNotifier_Caption", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Adgangskontrol.
        /// </summary>
        internal static string FormNotifier_CheckBoxAccessControl {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxAccessControl", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Alarm.
        /// </summary>
        internal static string FormNotifier_CheckBoxAlarm {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxAlarm", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Brugerdefineret.
        /// </summary>
        internal static string FormNotifier_CheckBoxCustom {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxCustom", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Dato/tid.
        /// </summary>
        internal static string FormNotifier_CheckBoxDateTime {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxDateTime", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Forbindelse til enheden afbrudt.
        /// </summary>
        internal static string FormNotifier_CheckBoxDeviceOffline {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxDeviceOffline", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Forbindelse til enheden genoprettet.
        /// </summary>
        internal static string FormNotifier_CheckBoxDeviceOnline {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxDeviceOnline", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Gendannet.
        /// </summary>
        internal static string FormNotifier_CheckBoxDevicePoweredUp {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxDevicePoweredUp", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Disk fejl.
        /// </summary>
        internal static string FormNotifier_CheckBoxDiskFailed {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxDiskFailed", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Disk fuld.
        /// </summary>
        internal static string FormNotifier_CheckBoxDiskFull {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxDiskFull", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Ventilatorfejl.
        /// </summary>
        internal static string FormNotifier_CheckBoxFanFailed {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxFanFailed", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Ulovlig adgang.
        /// </summary>
        internal static string FormNotifier_CheckBoxIllegalAccess {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxIllegalAccess", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Bevægelse.
        /// </summary>
        internal static string FormNotifier_CheckBoxMotion {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxMotion", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Diverse.
        /// </summary>
        internal static string FormNotifier_CheckBoxOther {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxOther", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Indsæt alarm.
        /// </summary>
        internal static string FormNotifier_CheckBoxTextInsertAlarm {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxTextInsertAlarm", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Nummerpladegenkendelse.
        /// </summary>
        internal static string FormNotifier_CheckBoxTextLicencePlateRecognition {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxTextLicencePlateRecognition", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to LPR-liste med adgang nægtet.
        /// </summary>
        internal static string FormNotifier_CheckBoxTextLPRBlackList {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxTextLPRBlackList", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to LPR-listen Andre.
        /// </summary>
        internal static string FormNotifier_CheckBoxTextLPROtherList {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxTextLPROtherList", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to LPR-liste med godkendelse.
        /// </summary>
        internal static string FormNotifier_CheckBoxTextLPRWhiteList {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxTextLPRWhiteList", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Brugeren er låst på enheden.
        /// </summary>
        internal static string FormNotifier_CheckBoxUserLockedAtDevice {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxUserLockedAtDevice", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Videotab.
        /// </summary>
        internal static string FormNotifier_CheckBoxVideoLoss {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxVideoLoss", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Høj-klik for at vælge eller vælge alt.
        /// </summary>
        internal static string FormNotifier_CheckedListBoxTooltip {
            get {
                return ResourceManager.GetString("FormNotifier_CheckedListBoxTooltip", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Killeknusningsalarmer.
        /// </summary>
        internal static string FormNotifier_CheckedListBoxVcaAlarms {
            get {
                return ResourceManager.GetString("FormNotifier_CheckedListBoxVcaAlarms", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Bekræft.
        /// </summary>
        internal static string FormNotifier_DataGridViewColumnAcknowledge {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnAcknowledge", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Bekræftet.
        /// </summary>
        internal static string FormNotifier_DataGridViewColumnAcknowledged {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnAcknowledged", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Af.
        /// </summary>
        internal static string FormNotifier_DataGridViewColumnAcknowledgedBy {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnAcknowledgedBy", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Alarmer.
        /// </summary>
        internal static string FormNotifier_DataGridViewColumnAlarms {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnAlarms", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Kamera.
        /// </summary>
        internal static string FormNotifier_DataGridViewColumnCamera {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnCamera", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Enhed.
        /// </summary>
        internal static string FormNotifier_DataGridViewColumnDevice {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnDevice", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Enhedstid.
        /// </summary>
        internal static string FormNotifier_DataGridViewColumnDeviceTime {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnDeviceTime", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Lokal tid.
        /// </summary>
        internal static string FormNotifier_DataGridViewColumnLocalTime {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnLocalTime", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Meddelelse.
        /// </summary>
        internal static string FormNotifier_DataGridViewColumnMessage {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnMessage", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Meddelelsestype.
        /// </summary>
        internal static string FormNotifier_DataGridViewColumnNotificationType {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnNotificationType", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Ventilatoren mislykkedes.
        /// </summary>
        internal static string FormNotifier_FanFailed {
            get {
                return ResourceManager.GetString("FormNotifier_FanFailed", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Fra:.
        /// </summary>
        internal static string FormNotifier_LabelFrom {
            get {
                return ResourceManager.GetString("FormNotifier_LabelFrom", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Vælg startdato og -tid.
        /// </summary>
        internal static string FormNotifier_LabelFromTooltip {
            get {
                return ResourceManager.GetString("FormNotifier_LabelFromTooltip", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Til:.
        /// </summary>
        internal static string FormNotifier_LabelTo {
            get {
                return ResourceManager.GetString("FormNotifier_LabelTo", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Vælg slutdato og -tid.
        /// </summary>
        internal static string FormNotifier_LabelToTooltip {
            get {
                return ResourceManager.GetString("FormNotifier_LabelToTooltip", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to En eller flere alarmer blev ikke bekræftet.
        /// </summary>
        internal static string FormNotifier_MessageBoxAcknowledgeAllFailedBody {
            get {
                return ResourceManager.GetString("FormNotifier_MessageBoxAcknowledgeAllFailedBody", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to En advarsel.
        /// </summary>
        internal static string FormNotifier_MessageBoxAcknowledgeAllFailedCaption {
            get {
                return ResourceManager.GetString("FormNotifier_MessageBoxAcknowledgeAllFailedCaption", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Er du sikker på, at du vil bekræfte alle alarmer i den aktuelle visning?.
        /// </summary>
        internal static string FormNotifier_MessageBoxConfirmAcknowledgeAllBody {
            get {
                return ResourceManager.GetString("FormNotifier_MessageBoxConfirmAcknowledgeAllBody", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Bekræft alt.
        /// </summary>
        internal static string FormNotifier_MessageBoxConfirmAcknowledgeAllCaption {
            get {
                return ResourceManager.GetString("FormNotifier_MessageBoxConfirmAcknowledgeAllCaption", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Der er for mange advarsler, der skal føres tilbage til at der vises i den aktuelle visning.\n\nMindske det tids spændvidde for at løse dette problem..
        /// </summary>
        internal static string FormNotifier_MessageBoxCouldntPopulateGridBody {
            get {
                return ResourceManager.GetString("FormNotifier_MessageBoxCouldntPopulateGridBody", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to En fejl.
        /// </summary>
        internal static string FormNotifier_MessageBoxCouldntPopulateGridCaption {
            get {
                return ResourceManager.GetString("FormNotifier_MessageBoxCouldntPopulateGridCaption", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Denne login konto har ikke tilladelse til at bekræfte alt .
        /// </summary>
        internal static string FormNotifier_MessageBoxInsufficientPermissionsToAcknowlegeAllBody {
            get {
                return ResourceManager.GetString("FormNotifier_MessageBoxInsufficientPermissionsToAcknowlegeAllBody", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Denne login konto har ikke tilstrækkelige rettigheder til at udføre denne operation.
        /// </summary>
        internal static string FormNotifier_MessageBoxInsufficientPrivilegesBody {
            get {
                return ResourceManager.GetString("FormNotifier_MessageBoxInsufficientPrivilegesBody", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to En advarsel.
        /// </summary>
        internal static string FormNotifier_MessageBoxInsufficientPrivilegesCaption {
            get {
                return ResourceManager.GetString("FormNotifier_MessageBoxInsufficientPrivilegesCaption", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Video ikke er tilgængelig. Der kan være flere årsager til dette problem, herunder en umulighed for at kommunikere med serveren videoen administreres på.
        /// </summary>
        internal static string FormNotifier_MessageBoxVideoUnavailableBody {
            get {
                return ResourceManager.GetString("FormNotifier_MessageBoxVideoUnavailableBody", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Afspilning.
        /// </summary>
        internal static string FormNotifier_MessageBoxVideoUnavailableCaption {
            get {
                return ResourceManager.GetString("FormNotifier_MessageBoxVideoUnavailableCaption", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Meddelelser.
        /// </summary>
        internal static string FormNotifier_Notifications {
            get {
                return ResourceManager.GetString("FormNotifier_Notifications", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Se live.
        /// </summary>
        internal static string FormNotifier_RadioButtonViewLive {
            get {
                return ResourceManager.GetString("FormNotifier_RadioButtonViewLive", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Alarmer nær live uden indlæsning på det faktiske server.
        /// </summary>
        internal static string FormNotifier_RadioButtonViewLiveTooltip {
            get {
                return ResourceManager.GetString("FormNotifier_RadioButtonViewLiveTooltip", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Se gemt.
        /// </summary>
        internal static string FormNotifier_RadioButtonViewStored {
            get {
                return ResourceManager.GetString("FormNotifier_RadioButtonViewStored", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Brug anmodning internt i serveren at vise de ønskede meddelelser.
        /// </summary>
        internal static string FormNotifier_RadioButtonViewStoredTooltip {
            get {
                return ResourceManager.GetString("FormNotifier_RadioButtonViewStoredTooltip", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Dine anmodede alarmer ikke kunne afhentes, fordi der var for mange træf. Prøv at specificere et mindre tidsinterval eller specifikke meddelelsestyper og genudføre anmodningen..
        /// </summary>
        internal static string FormNotifier_StatusBarMessageErrorPopulatingNotifications {
            get {
                return ResourceManager.GetString("FormNotifier_StatusBarMessageErrorPopulatingNotifications", resourceCulture);
            }
        }

        internal static string FormNotifierDateTimeFilter_labelDateTimeFrom {
            get {
                return ResourceManager.GetString("FormNotifierDateTimeFilter_labelDateTimeFrom", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Til:.
        /// </summary>
        internal static string FormNotifierDateTimeFilter_labelDateTimeTo {
            get {
                return ResourceManager.GetString("FormNotifierDateTimeFilter_labelDateTimeTo", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Notificer: Dato/tid filter \n.
        /// </summary>
        internal static string FormNotifierDateTimeFilter_Title {
            get {
                return ResourceManager.GetString("FormNotifierDateTimeFilter_Title", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Password nulstilling.
        /// </summary>
        internal static string FormPasswordReset_Caption {
            get {
                return ResourceManager.GetString("FormPasswordReset_Caption", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Som med denne handling om en enkelt eller multiple enheder?.
        /// </summary>
        internal static string FormPasswordReset_MultipleDeviceSelect {
            get {
                return ResourceManager.GetString("FormPasswordReset_MultipleDeviceSelect", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Genoprette enhedskoden.
        /// </summary>
        internal static string FormPasswordReset_ResetCode {
            get {
                return ResourceManager.GetString("FormPasswordReset_ResetCode", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Der mangler en 10-cifret nulstilling kode. Indtast den korrekte nulstilling koden oprettet eksport den tilhørende TruPortal Password Reset Fil i fabrikken.
        /// </summary>
        internal static string FormPasswordReset_ResetCodeMissing {
            get {
                return ResourceManager.GetString("FormPasswordReset_ResetCodeMissing", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Enhed adgangskoden nulstilles til fabriksindstillingerne?.
        /// </summary>
        internal static string FormPasswordReset_ResetToDefault {
            get {
                return ResourceManager.GetString("FormPasswordReset_ResetToDefault", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Serienummer.
        /// </summary>
        internal static string FormPasswordReset_SerialNumber {
            get {
                return ResourceManager.GetString("FormPasswordReset_SerialNumber", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to TruPortal Password Reset.
        /// </summary>
        internal static string FormPasswordReset_Titile {
            get {
                return ResourceManager.GetString("FormPasswordReset_Titile", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Eksporter fil.
        /// </summary>
        internal static string FormPasswordResetXml_ButtonExportXmlFile {
            get {
                return ResourceManager.GetString("FormPasswordResetXml_ButtonExportXmlFile", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to TruPortal Password reset.
        /// </summary>
        internal static string FormPasswordResetXml_Caption {
            get {
                return ResourceManager.GetString("FormPasswordResetXml_Caption", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Support i EMEA er tilgængelig 24 timer i døgnet mandag til søndag.
        /// </summary>
        internal static string FormPasswordResetXml_EmeaSupport {
            get {
                return ResourceManager.GetString("FormPasswordResetXml_EmeaSupport", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Der ikke er overført en nulstilling fil.
        /// </summary>
        internal static string FormPasswordResetXml_ErrAuthorizeIsRequired {
            get {
                return ResourceManager.GetString("FormPasswordResetXml_ErrAuthorizeIsRequired", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to En eller flere angivne tegn kan ikke bruges som en del af adgangskoden..
        /// </summary>
        internal static string FormPasswordResetXml_ErrInvalidPwSpecialChars {
            get {
                return ResourceManager.GetString("FormPasswordResetXml_ErrInvalidPwSpecialChars", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Du skal angive en ny adgangskode.
        /// </summary>
        internal static string FormPasswordResetXml_ErrNewPwIsRequired {
            get {
                return ResourceManager.GetString("FormPasswordResetXml_ErrNewPwIsRequired", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Min password længde for denne enhed er {0} tegn.
        /// </summary>
        internal static string FormPasswordResetXml_ErrPwMinLengthRequired {
            get {
                return ResourceManager.GetString("FormPasswordResetXml_ErrPwMinLengthRequired", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to To overføre kodeordet nulstille filen, skal du vælge eller trække filen i den ledige boks. Filens navn bør have formen Device_Serial_Number.pwr. Vælg derefter en gyldig adgangskode baseret på enhedskravene i enhedssikkerhedspolitikken, før du klikker Send..
        /// </summary>
        internal static string FormPasswordResetXml_Guideline {
            get {
                return ResourceManager.GetString("FormPasswordResetXml_Guideline", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Import godkendte nulstilling file.
        /// </summary>
        internal static string FormPasswordResetXml_HeaderImportAuthorizedFile {
            get {
                return ResourceManager.GetString("FormPasswordResetXml_HeaderImportAuthorizedFile", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Forbundet til enhed er få adgangskode fund.
        /// </summary>
        internal static string FormPasswordResetXml_HeadTitle {
            get {
                return ResourceManager.GetString("FormPasswordResetXml_HeadTitle", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to eksporteres fil:.
        /// </summary>
        internal static string FormPasswordResetXml_LabelExportXmlFile {
            get {
                return ResourceManager.GetString("FormPasswordResetXml_LabelExportXmlFile", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to importere fil:.
        /// </summary>
        internal static string FormPasswordResetXml_LabelImportXmlFile {
            get {
                return ResourceManager.GetString("FormPasswordResetXml_LabelImportXmlFile", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Ny adgangskode:.
        /// </summary>
        internal static string FormPasswordResetXml_LabelNewPassword {
            get {
                return ResourceManager.GetString("FormPasswordResetXml_LabelNewPassword", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Ny adgangskode skal indeholde:.
        /// </summary>
        internal static string FormPasswordResetXml_LabelNewPasswordRules {
            get {
                return ResourceManager.GetString("FormPasswordResetXml_LabelNewPasswordRules", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to SFør du klikker på Send skal du bekræfte, at den nye password overholder de krav, der stilles i enhedssikkerhedspolitikken..
        /// </summary>
        internal static string FormPasswordResetXml_LabelPasswordComplexity {
            get {
                return ResourceManager.GetString("FormPasswordResetXml_LabelPasswordComplexity", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Adgangskoden er ikke gyldig på enheden.
        /// </summary>
        internal static string FormPasswordResetXml_LabelPasswordComplexityFailText {
            get {
                return ResourceManager.GetString("FormPasswordResetXml_LabelPasswordComplexityFailText", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Device sikkerhedspolitikken skal læses, forstås og accepteres før adgangskoden reset er foretaget.
        /// </summary>
        internal static string FormPasswordResetXml_LabelPasswordComplexityNote {
            get {
                return ResourceManager.GetString("FormPasswordResetXml_LabelPasswordComplexityNote", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Den nye kode skal opfylde algoritmer som:.
        /// </summary>
        internal static string FormPasswordResetXml_LabelPasswordRules {
            get {
                return ResourceManager.GetString("FormPasswordResetXml_LabelPasswordRules", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Gendan filen:.
        /// </summary>
        internal static string FormPasswordResetXml_LabelResetFile {
            get {
                return ResourceManager.GetString("FormPasswordResetXml_LabelResetFile", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Slet.
        /// </summary>
        internal static string FormPasswordResetXml_LabelSendFile {
            get {
                return ResourceManager.GetString("FormPasswordResetXml_LabelSendFile", resourceCulture);
            }
        }
        
        internal static string FormPeopleCountCreate_QrCodeMenu {
            get {
                return ResourceManager.GetString("FormPeopleCountCreate_QrCodeMenu", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Daglig rapport.
        /// </summary>
        internal static string FormPeopleCountReport_DailyReport {
            get {
                return ResourceManager.GetString("FormPeopleCountReport_DailyReport", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Excel Ark.
        /// </summary>
        internal static string FormPeopleCountReport_ExportToCSV {
            get {
                return ResourceManager.GetString("FormPeopleCountReport_ExportToCSV", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Filters.
        /// </summary>
        internal static string FormPeopleCountReport_Filters {
            get {
                return ResourceManager.GetString("FormPeopleCountReport_Filters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Indtast.
        /// </summary>
        internal static string FormPeopleCountReport_GraphEnter {
            get {
                return ResourceManager.GetString("FormPeopleCountReport_GraphEnter", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Månedlig rapport.
        /// </summary>
        internal static string FormPeopleCountReport_MonthlyReport {
            get {
                return ResourceManager.GetString("FormPeopleCountReport_MonthlyReport", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Personer.
        /// </summary>
        internal static string FormPeopleCountReport_People {
            get {
                return ResourceManager.GetString("FormPeopleCountReport_People", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Rapport menu.
        /// </summary>
        internal static string FormPeopleCountReport_ReportMenu {
            get {
                return ResourceManager.GetString("FormPeopleCountReport_ReportMenu", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Rapport Tekst.
        /// </summary>
        internal static string FormPeopleCountReport_ReportText {
            get {
                return ResourceManager.GetString("FormPeopleCountReport_ReportText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rapport type.
        /// </summary>
        internal static string FormPeopleCountReport_ReportType {
            get {
                return ResourceManager.GetString("FormPeopleCountReport_ReportType", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to I døren.
        /// </summary>
        internal static string FormPeopleCountReport_StatisticsIn {
            get {
                return ResourceManager.GetString("FormPeopleCountReport_StatisticsIn", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Uden for døren.
        /// </summary>
        internal static string FormPeopleCountReport_StatisticsOut {
            get {
                return ResourceManager.GetString("FormPeopleCountReport_StatisticsOut", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Periode.
        /// </summary>
        internal static string FormPeopleCountReport_StatisticsPeriod {
            get {
                return ResourceManager.GetString("FormPeopleCountReport_StatisticsPeriod", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to I alt.
        /// </summary>
        internal static string FormPeopleCountReport_StatisticsTotal {
            get {
                return ResourceManager.GetString("FormPeopleCountReport_StatisticsTotal", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Tid.
        /// </summary>
        internal static string FormPeopleCountReport_TimeHour {
            get {
                return ResourceManager.GetString("FormPeopleCountReport_TimeHour", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Ugentlig rapport.
        /// </summary>
        internal static string FormPeopleCountReport_WeeklyReport {
            get {
                return ResourceManager.GetString("FormPeopleCountReport_WeeklyReport", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Årlige rapport.
        /// </summary>
        internal static string FormPeopleCountReport_YearlyReport {
            get {
                return ResourceManager.GetString("FormPeopleCountReport_YearlyReport", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Nummer.
        /// </summary>
        internal static string FormPlateListAdd_Number {
            get {
                return ResourceManager.GetString("FormPlateListAdd_Number", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Dage.
        /// </summary>
        internal static string FormRecurringTask_ColumnDaysHeader {
            get {
                return ResourceManager.GetString("FormRecurringTask_ColumnDaysHeader", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Slet.
        /// </summary>
        internal static string FormRecurringTask_ColumnDeleteHeader {
            get {
                return ResourceManager.GetString("FormRecurringTask_ColumnDeleteHeader", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Enhed kamera.
        /// </summary>
        internal static string FormRecurringTask_ColumnDeviceCameraHeader {
            get {
                return ResourceManager.GetString("FormRecurringTask_ColumnDeviceCameraHeader", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Sluttidspunkt.
        /// </summary>
        internal static string FormRecurringTask_ColumnEndTimeHeader {
            get {
                return ResourceManager.GetString("FormRecurringTask_ColumnEndTimeHeader", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Næste planlægning dato/klokkeslæt.
        /// </summary>
        internal static string FormRecurringTask_ColumnNextScheduleDateTimeHeader {
            get {
                return ResourceManager.GetString("FormRecurringTask_ColumnNextScheduleDateTimeHeader", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Start tid.
        /// </summary>
        internal static string FormRecurringTask_ColumnStartTimeHeader {
            get {
                return ResourceManager.GetString("FormRecurringTask_ColumnStartTimeHeader", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        internal static string FormRecurringTask_ColumnStatusHeader {
            get {
                return ResourceManager.GetString("FormRecurringTask_ColumnStatusHeader", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Hver dag.
        /// </summary>
        internal static string FormRecurringTask_DayEveryday {
            get {
                return ResourceManager.GetString("FormRecurringTask_DayEveryday", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Fredag.
        /// </summary>
        internal static string FormRecurringTask_DayFriday {
            get {
                return ResourceManager.GetString("FormRecurringTask_DayFriday", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Mandag.
        /// </summary>
        internal static string FormRecurringTask_DayMonday {
            get {
                return ResourceManager.GetString("FormRecurringTask_DayMonday", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Lørdag.
        /// </summary>
        internal static string FormRecurringTask_DaySaturday {
            get {
                return ResourceManager.GetString("FormRecurringTask_DaySaturday", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Søndag.
        /// </summary>
        internal static string FormRecurringTask_DaySunday {
            get {
                return ResourceManager.GetString("FormRecurringTask_DaySunday", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Torsdag.
        /// </summary>
        internal static string FormRecurringTask_DayThursday {
            get {
                return ResourceManager.GetString("FormRecurringTask_DayThursday", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Tirsdag.
        /// </summary>
        internal static string FormRecurringTask_DayTuesday {
            get {
                return ResourceManager.GetString("FormRecurringTask_DayTuesday", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Onsdag.
        /// </summary>
        internal static string FormRecurringTask_DayWednesday {
            get {
                return ResourceManager.GetString("FormRecurringTask_DayWednesday", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Server: Tilbagevendende opgaver.
        /// </summary>
        internal static string FormRecurringTask_FormTitle {
            get {
                return ResourceManager.GetString("FormRecurringTask_FormTitle", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Vælg et element for at ændre de dage, som transaktionen skal udføres på. Vælg &lt;Ny tilbagevendende opgave&gt; for at tilføje en ny opgave.
        /// </summary>
        internal static string FormRecurringTask_ToolTipDays {
            get {
                return ResourceManager.GetString("FormRecurringTask_ToolTipDays", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Marker tilbagevendende opgave for at slette. Denne indstilling takserer slet for nu.
        /// </summary>
        internal static string FormRecurringTask_ToolTipDelete {
            get {
                return ResourceManager.GetString("FormRecurringTask_ToolTipDelete", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Vælg et element for at redigere den tidspunkt opgaven får lov at fortsætte indtil.
        /// </summary>
        internal static string FormRecurringTask_ToolTipEndTime {
            get {
                return ResourceManager.GetString("FormRecurringTask_ToolTipEndTime", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Systemet beregner dette tidspunkt for næste kørsel ud fra antallet af dage og tider som professor er planlagt for at udføre.
        /// </summary>
        internal static string FormRecurringTask_ToolTipNextSchedule {
            get {
                return ResourceManager.GetString("FormRecurringTask_ToolTipNextSchedule", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Vælg et element for at redigere tidspunkt for den opgave der påbegyndes.
        /// </summary>
        internal static string FormRecurringTask_ToolTipStartTime {
            get {
                return ResourceManager.GetString("FormRecurringTask_ToolTipStartTime", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Denne indstilling viser status af professor hurtigere. Den arbejder bestemmer om den næste planlagte opgave sker.
        /// </summary>
        internal static string FormRecurringTask_ToolTipStatus {
            get {
                return ResourceManager.GetString("FormRecurringTask_ToolTipStatus", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Vælg et element for at redigere terminen og kameraet af opgaven.
        /// </summary>
        internal static string FormRecurringTask_ToolTipTaskDeviceCamera {
            get {
                return ResourceManager.GetString("FormRecurringTask_ToolTipTaskDeviceCamera", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Adresse.
        /// </summary>
        internal static string FormReporting_Address {
            get {
                return ResourceManager.GetString("FormReporting_Address", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Kamera kontrol.
        /// </summary>
        internal static string FormReporting_CameraCheck {
            get {
                return ResourceManager.GetString("FormReporting_CameraCheck", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Camera data.
        /// </summary>
        internal static string FormReporting_CameraInformation {
            get {
                return ResourceManager.GetString("FormReporting_CameraInformation", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Kameraer med alarmer.
        /// </summary>
        internal static string FormReporting_CamerasInAlarm {
            get {
                return ResourceManager.GetString("FormReporting_CamerasInAlarm", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Kameraer med videotab.
        /// </summary>
        internal static string FormReporting_CamerasInVideoLoss {
            get {
                return ResourceManager.GetString("FormReporting_CamerasInVideoLoss", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Titel.
        /// </summary>
        internal static string FormReporting_CameraTitle {
            get {
                return ResourceManager.GetString("FormReporting_CameraTitle", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Kol. Titel.
        /// </summary>
        internal static string FormReporting_ColTitle {
            get {
                return ResourceManager.GetString("FormReporting_ColTitle", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Aktuelle kanal forbindelser.
        /// </summary>
        internal static string FormReporting_CurrentChannelConnections {
            get {
                return ResourceManager.GetString("FormReporting_CurrentChannelConnections", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Enhedstid.
        /// </summary>
        internal static string FormReporting_DeviceTime {
            get {
                return ResourceManager.GetString("FormReporting_DeviceTime", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Disk temperatur Celsius.
        /// </summary>
        internal static string FormReporting_DiskTempCelsius {
            get {
                return ResourceManager.GetString("FormReporting_DiskTempCelsius", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Disk temperatur Fahrenheit.
        /// </summary>
        internal static string FormReporting_DiskTempFahren {
            get {
                return ResourceManager.GetString("FormReporting_DiskTempFahren", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Eksporter til PDF.
        /// </summary>
        internal static string FormReporting_ExportToPdf {
            get {
                return ResourceManager.GetString("FormReporting_ExportToPdf", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Ventilator Status.
        /// </summary>
        internal static string FormReporting_FanStatus {
            get {
                return ResourceManager.GetString("FormReporting_FanStatus", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Firmware version.
        /// </summary>
        internal static string FormReporting_FirmwareVersion {
            get {
                return ResourceManager.GetString("FormReporting_FirmwareVersion", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Første optagede video.
        /// </summary>
        internal static string FormReporting_FirstRecordedVideo {
            get {
                return ResourceManager.GetString("FormReporting_FirstRecordedVideo", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Hardware revision.
        /// </summary>
        internal static string FormReporting_HardwareRevision {
            get {
                return ResourceManager.GetString("FormReporting_HardwareRevision", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to HDD kapacitet.
        /// </summary>
        internal static string FormReporting_HddCapacity {
            get {
                return ResourceManager.GetString("FormReporting_HddCapacity", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to HDD status.
        /// </summary>
        internal static string FormReporting_HddStatus {
            get {
                return ResourceManager.GetString("FormReporting_HddStatus", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to HHD temperatur Celsius.
        /// </summary>
        internal static string FormReporting_HddTemperatureCelsius {
            get {
                return ResourceManager.GetString("FormReporting_HddTemperatureCelsius", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to HDD temperatur Fahrenheit.
        /// </summary>
        internal static string FormReporting_HddTemperatureFahrenheit {
            get {
                return ResourceManager.GetString("FormReporting_HddTemperatureFahrenheit", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to IP Adresse.
        /// </summary>
        internal static string FormReporting_IpAddress {
            get {
                return ResourceManager.GetString("FormReporting_IpAddress", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Er Online.
        /// </summary>
        internal static string FormReporting_IsOnline {
            get {
                return ResourceManager.GetString("FormReporting_IsOnline", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Er PTZ.
        /// </summary>
        internal static string FormReporting_IsPtz {
            get {
                return ResourceManager.GetString("FormReporting_IsPtz", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Sidste optagede video.
        /// </summary>
        internal static string FormReporting_LastRecordedVideo {
            get {
                return ResourceManager.GetString("FormReporting_LastRecordedVideo", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Live-billede.
        /// </summary>
        internal static string FormReporting_LiveImage {
            get {
                return ResourceManager.GetString("FormReporting_LiveImage", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to MAC adresse.
        /// </summary>
        internal static string FormReporting_MacAddress {
            get {
                return ResourceManager.GetString("FormReporting_MacAddress", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Producent.
        /// </summary>
        internal static string FormReporting_Manufacturer {
            get {
                return ResourceManager.GetString("FormReporting_Manufacturer", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Model.
        /// </summary>
        internal static string FormReporting_Model {
            get {
                return ResourceManager.GetString("FormReporting_Model", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Netværk.
        /// </summary>
        internal static string FormReporting_Network {
            get {
                return ResourceManager.GetString("FormReporting_Network", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Meddelelse port.
        /// </summary>
        internal static string FormReporting_NotificationPort {
            get {
                return ResourceManager.GetString("FormReporting_NotificationPort", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Telefon udvidelse.
        /// </summary>
        internal static string FormReporting_PhoneExtension {
            get {
                return ResourceManager.GetString("FormReporting_PhoneExtension", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Fysiske diske nr..
        /// </summary>
        internal static string FormReporting_PhysicalDiskCount {
            get {
                return ResourceManager.GetString("FormReporting_PhysicalDiskCount", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Forberedt.
        /// </summary>
        internal static string FormReporting_PreparedBy {
            get {
                return ResourceManager.GetString("FormReporting_PreparedBy", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Indspilninger.
        /// </summary>
        internal static string FormReporting_Recordings {
            get {
                return ResourceManager.GetString("FormReporting_Recordings", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Optagelse status.
        /// </summary>
        internal static string FormReporting_RecordingStatus {
            get {
                return ResourceManager.GetString("FormReporting_RecordingStatus", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Referencebillede.
        /// </summary>
        internal static string FormReporting_ReferenceImage {
            get {
                return ResourceManager.GetString("FormReporting_ReferenceImage", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Referencebillede time.
        /// </summary>
        internal static string FormReporting_ReferenceImageTime {
            get {
                return ResourceManager.GetString("FormReporting_ReferenceImageTime", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Serienummer.
        /// </summary>
        internal static string FormReporting_SerialNumber {
            get {
                return ResourceManager.GetString("FormReporting_SerialNumber", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Klar..
        /// </summary>
        internal static string FormReporting_StatusMessageCompleted {
            get {
                return ResourceManager.GetString("FormReporting_StatusMessageCompleted", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Dette device rapport kører allerede for det valgte kamera..
        /// </summary>
        internal static string FormReporting_StatusMessageDeviceReportAlreadyRunning {
            get {
                return ResourceManager.GetString("FormReporting_StatusMessageDeviceReportAlreadyRunning", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Vent..
        /// </summary>
        internal static string FormReporting_StatusMessagePleaseWait {
            get {
                return ResourceManager.GetString("FormReporting_StatusMessagePleaseWait", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to System.
        /// </summary>
        internal static string FormReporting_System {
            get {
                return ResourceManager.GetString("FormReporting_System", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Temperatur Celsius.
        /// </summary>
        internal static string FormReporting_TemperatureCelsius {
            get {
                return ResourceManager.GetString("FormReporting_TemperatureCelsius", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Temperatur Fahrenheit.
        /// </summary>
        internal static string FormReporting_TemperatureFahrenheit {
            get {
                return ResourceManager.GetString("FormReporting_TemperatureFahrenheit", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Del: Devices.
        /// </summary>
        internal static string FormReporting_Title {
            get {
                return ResourceManager.GetString("FormReporting_Title", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Video gemmes i fortløbende dage.
        /// </summary>
        internal static string FormReporting_VideoStoredInDays {
            get {
                return ResourceManager.GetString("FormReporting_VideoStoredInDays", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Netværk: Video gemmes i timer.
        /// </summary>
        internal static string FormReporting_VideoStoredInHours {
            get {
                return ResourceManager.GetString("FormReporting_VideoStoredInHours", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Avanceret Søg.
        /// </summary>
        internal static string FormSearch_FormSearch {
            get {
                return ResourceManager.GetString("FormSearch_FormSearch", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Søgningen efter mønstre er i gang. Hvor meget tid det tager er afhængig af hardware konfigurationen og om andre klienter er logget på..
        /// </summary>
        internal static string FormSearch_MessageSearchInProgress {
            get {
                return ResourceManager.GetString("FormSearch_MessageSearchInProgress", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Søgning i gang. Vent venligst..
        /// </summary>
        internal static string FormSearch_MessageSearchInProgressCaption {
            get {
                return ResourceManager.GetString("FormSearch_MessageSearchInProgressCaption", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Søgningen efter mønstre er i gang. Hvor meget tid det tager er afhængig af hardware konfigurationen og om andre klienter er logget på..
        /// </summary>
        internal static string FormSearch_MessageSearchInProgressForDiskAnalysis {
            get {
                return ResourceManager.GetString("FormSearch_MessageSearchInProgressForDiskAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Søgningen efter mønstre er i gang. Hvor meget tid det tager er afhængig af hardware konfigurationen og om andre klienter logger på.
        /// </summary>
        internal static string FormSearch_PeopleDensity {
            get {
                return ResourceManager.GetString("FormSearch_PeopleDensity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Typen af alarm, der udløses er angivet i parentes.
        /// </summary>
        internal static string FormSelectedDigitalOutputsText {
            get {
                return ResourceManager.GetString("FormSelectedDigitalOutputsText", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Enhed offline.
        /// </summary>
        internal static string FormServer_HealthDiagnostic_LabelDeviceOffline {
            get {
                return ResourceManager.GetString("FormServer_HealthDiagnostic_LabelDeviceOffline", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Server legitimationsoplysninger.
        /// </summary>
        internal static string FormServerCredential_Caption {
            get {
                return ResourceManager.GetString("FormServerCredential_Caption", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Database Sikkerhedskopi.
        /// </summary>
        internal static string FormServerDatabaseBackup_BackupDatabase {
            get {
                return ResourceManager.GetString("FormServerDatabaseBackup_BackupDatabase", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Backup nu.
        /// </summary>
        internal static string FormServerDatabaseBackup_ButtonNowBackup {
            get {
                return ResourceManager.GetString("FormServerDatabaseBackup_ButtonNowBackup", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Backup database filnavn:.
        /// </summary>
        internal static string FormServerDatabaseBackup_LabelDatabaseFilename {
            get {
                return ResourceManager.GetString("FormServerDatabaseBackup_LabelDatabaseFilename", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Hvis fil eksisterer overskrives.
        /// </summary>
        internal static string FormServerDatabaseBackup_LabelIfFileExistOverWritten {
            get {
                return ResourceManager.GetString("FormServerDatabaseBackup_LabelIfFileExistOverWritten", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Restaurer nu.
        /// </summary>
        internal static string FormServerDatabaseRestore_ButtonNowRestore {
            get {
                return ResourceManager.GetString("FormServerDatabaseRestore_ButtonNowRestore", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Brug standard-login.
        /// </summary>
        internal static string FormServerDatabaseRestore_CheckBoxDefaultAuthentication {
            get {
                return ResourceManager.GetString("FormServerDatabaseRestore_CheckBoxDefaultAuthentication", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Dette felt er påkrævet.
        /// </summary>
        internal static string FormServerDatabaseRestore_ErrorFieldRequired {
            get {
                return ResourceManager.GetString("FormServerDatabaseRestore_ErrorFieldRequired", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Server: Database Restore.
        /// </summary>
        internal static string FormServerDatabaseRestore_FormServerDatabaseRestore {
            get {
                return ResourceManager.GetString("FormServerDatabaseRestore_FormServerDatabaseRestore", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Backup-database placering:.
        /// </summary>
        internal static string FormServerDatabaseRestore_LabelDatabaseLocation {
            get {
                return ResourceManager.GetString("FormServerDatabaseRestore_LabelDatabaseLocation", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Databasebrugernavn:.
        /// </summary>
        internal static string FormServerDatabaseRestore_LabelUserNameText {
            get {
                return ResourceManager.GetString("FormServerDatabaseRestore_LabelUserNameText", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Gendan database gennemført.
        /// </summary>
        internal static string FormServerDatabaseRestore_RestoreSuccessful {
            get {
                return ResourceManager.GetString("FormServerDatabaseRestore_RestoreSuccessful", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Overfør nu.
        /// </summary>
        internal static string FormServerFirmwareUpload_ButtonUploadNowText {
            get {
                return ResourceManager.GetString("FormServerFirmwareUpload_ButtonUploadNowText", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Vælg enheder til at overføre den nye firmware til.
        /// </summary>
        internal static string FormServerFirmwareUpload_ErrorProviderMissingDestinationDevice {
            get {
                return ResourceManager.GetString("FormServerFirmwareUpload_ErrorProviderMissingDestinationDevice", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Vælg mindst ét firmware til at overføre til det angivne enheder.
        /// </summary>
        internal static string FormServerFirmwareUpload_ErrorProviderMissingFirmware {
            get {
                return ResourceManager.GetString("FormServerFirmwareUpload_ErrorProviderMissingFirmware", resourceCulture);
            }
        }
        

        /// <summary>
        ///   Looks up a localized string similar to Firmware-fil (s) må være en mappe, der ikke findes på et netværk andel, hverken lokalt eller direkte tilknyttes via USB..
        /// </summary>
        internal static string FormServerFirmwareUpload_ErrorProviderNetworkShareNotSupported {
            get {
                return ResourceManager.GetString("FormServerFirmwareUpload_ErrorProviderNetworkShareNotSupported", resourceCulture);
            }
        }

        /// <summary>
        ///   Alle filer (*.*)|*.*.
        /// </summary>
        internal static string FormServerFirmwareUpload_FilterAllFilesString {
            get {
                return ResourceManager.GetString("FormServerFirmwareUpload_FilterAllFilesString", resourceCulture);
            }
        }
    }
}
