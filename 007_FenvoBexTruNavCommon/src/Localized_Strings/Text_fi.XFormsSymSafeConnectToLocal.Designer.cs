namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_fi {

        /// <summary>
        ///   Looks up a localized string similar to Yhdistä.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CONNECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CONNECT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Jatkuva.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CONTINUOUS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CONTINUOUS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kontrasti.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CONTRAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CONTRAST", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kopioi nyt.
        /// </summary>
        internal static string XFORMS_SYMSAFE__COPY_NOW {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__COPY_NOW", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &gt;-&gt;
        ///Kopioi asetukset.
        /// </summary>
        internal static string XFORMS_SYMSAFE__COPY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__COPY_SETTINGS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kopioi kohteeseen.
        /// </summary>
        internal static string XFORMS_SYMSAFE__COPY_TO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__COPY_TO", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Peite.
        /// </summary>
        internal static string XFORMS_SYMSAFE__COVERT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__COVERT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Valuutta.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CURRENCY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CURRENCY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nykyinen päivä.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CURRENT_DATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CURRENT_DATE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nykyaika.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CURRENT_TIME {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CURRENT_TIME", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nykyinen aika/päivä.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CURRENT_TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CURRENT_TIMEDATE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Muokattava.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CUSTOM {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CUSTOM", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Räätälöityjä asetuksia.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CUSTOM_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CUSTOM_SETTINGS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Valitussa asemassa D1 makro.
        /// </summary>
        internal static string XFORMS_SYMSAFE__D1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__D1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to  Alas sitten hidastuksia ulottuvat tietoja |.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DATA_BITS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DATA_BITS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Päivämäärän Muoto.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DATE_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DATE_FORMAT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Aika ja päivämäärä.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DATE_TIME {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DATE_TIME", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Päivän makro.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DAY_MACRO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DAY_MACRO", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kesäaika.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DAYLIGHT_SAVING", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DD.MM.YYYY.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DDMMYYYY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DDMMYYYY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Joulu.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DEC", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Verkko tunnus.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DEVICE_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DEVICE_ADDRESS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DHCP.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DHCP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DHCP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Digiplex.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DIGIPLEX {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DIGIPLEX", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Poista käytöstä.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISABLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Poistettu.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISABLED {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISABLED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Levyn epäonnistuminen.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISK_FAILURE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISK_FAILURE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Levytila Täynnä.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISK_FULL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISK_FULL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Levyn ylläpito.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISK_MAINTENANCE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISK_MAINTENANCE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Työkalut.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISK_TOOLS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISK_TOOLS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Näyttö.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISPLAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISPLAY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Näytön Asetukset.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISPLAY_SETTINGS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DNS 1.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DNS_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DNS_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DNS 2.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DNS_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DNS_2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DNS Asetukset.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DNS_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DNS_SETTINGS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kesto.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DURATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DURATION", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Viiveen Mon A.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DWELL_MON_A {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DWELL_MON_A", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Viiveen Mon B.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DWELL_MON_B {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DWELL_MON_B", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DynDNS.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DYNDNS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DYNDNS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sähköpostin.
        /// </summary>
        internal static string XFORMS_SYMSAFE__EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__EMAIL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sähköposti 1.
        /// </summary>
        internal static string XFORMS_SYMSAFE__EMAIL_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__EMAIL_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sähköpostin asennus.
        /// </summary>
        internal static string XFORMS_SYMSAFE__EMAIL_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__EMAIL_SETUP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ota käyttöön.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ENABLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Päättyy.
        /// </summary>
        internal static string XFORMS_SYMSAFE__END_ON {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__END_ON", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inglantia.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ENGLISH {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ENGLISH", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ethernet.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ETHERNET {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ETHERNET", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ethernet Asettaa.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ETHERNET_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ETHERNET_SETTINGS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Eurooppa.
        /// </summary>
        internal static string XFORMS_SYMSAFE__EUROPE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__EUROPE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Parilliset.
        /// </summary>
        internal static string XFORMS_SYMSAFE__EVEN {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__EVEN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tapahtuma.
        /// </summary>
        internal static string XFORMS_SYMSAFE__EVENT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__EVENT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Eventalarm.
        /// </summary>
        internal static string XFORMS_SYMSAFE__EVENTALARM {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__EVENTALARM", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Puhaltimen Epäonnistuminen.
        /// </summary>
        internal static string XFORMS_SYMSAFE__FAN_FAIL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__FAN_FAIL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Helmikuu.
        /// </summary>
        internal static string XFORMS_SYMSAFE__FEB {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__FEB", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Virtaus Valvonta.
        /// </summary>
        internal static string XFORMS_SYMSAFE__FLOW_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__FLOW_CONTROL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to for Analoginen.
        /// </summary>
        internal static string XFORMS_SYMSAFE__FOR_ANALOG {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__FOR_ANALOG", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to for IP.
        /// </summary>
        internal static string XFORMS_SYMSAFE__FOR_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__FOR_IP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Pe.
        /// </summary>
        internal static string XFORMS_SYMSAFE__FRI {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__FRI", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Alkaen.
        /// </summary>
        internal static string XFORMS_SYMSAFE__FROM {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__FROM", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Etupaneeli.
        /// </summary>
        internal static string XFORMS_SYMSAFE__FRONT_PANEL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__FRONT_PANEL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Koko Näytön Heralyttinen.
        /// </summary>
        internal static string XFORMS_SYMSAFE__FULL_SCREEN_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__FULL_SCREEN_ALARM", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Yhdyskäytävä.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GATEWAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GATEWAY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to G E Campplus.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GE_CAMPLUS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GE_CAMPLUS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+01.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0100 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0100", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+01:00.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__01001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__01001", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+02.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0200 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0200", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+02:00.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__02001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__02001", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+03.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0300 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0300", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+03:00.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__03001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__03001", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+03:30.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0330 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0330", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+03:30.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__03301 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__03301", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+04.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0400 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0400", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+04:00.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__04001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__04001", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+04:30.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0430 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0430", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+05.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0500 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0500", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+05:00.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__05001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__05001", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+05:30.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0530 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0530", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+05:45.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0545 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0545", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+06.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0600 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0600", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+06:00.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__06001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__06001", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+06:30.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0630 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0630", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+07.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0700 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0700", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+07:00.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__07001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__07001", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+08.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0800 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0800", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+08:00.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__08001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__08001", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+09.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0900 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0900", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+09:00.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__09001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__09001", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+09:30.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0930 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0930", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+10.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__1000 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__1000", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+11:00.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__10001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__10001", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+12.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__1100 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__1100", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+12:00.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__11001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__11001", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+13.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__1200 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__1200", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+13:00.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__12001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__12001", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GMT+14.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__1300 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__1300", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GNU Asetukset.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GNU_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GNU_SETTINGS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GNU-DIP.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GNUDIP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GNUDIP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ryhmä Alarm Ota Käyttöön.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GROUP_ALARM_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GROUP_ALARM_ENABLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ryhmä Alarms.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GROUP_ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GROUP_ALARMS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PAN/ASETA/TALLENNA.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GROUPALARMIDX_ALARM_GROUP_ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GROUPALARMIDX_ALARM_GROUP_ALARMS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Laitteisto.
        /// </summary>
        internal static string XFORMS_SYMSAFE__HARDWARE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__HARDWARE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Korkeus.
        /// </summary>
        internal static string XFORMS_SYMSAFE__HIGH {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__HIGH", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Isännän Nimi.
        /// </summary>
        internal static string XFORMS_SYMSAFE__HOST_NAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__HOST_NAME", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HTTP-Portti.
        /// </summary>
        internal static string XFORMS_SYMSAFE__HTTP_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__HTTP_PORT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kuvan Vakaa.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IMAGE_STABILIZATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__IMAGE_STABILIZATION", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IN Kesäaika.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IN_DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__IN_DAYLIGHT_SAVING", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ilmaisin.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INDICATOR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INDICATOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sisääntulo.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INPUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INPUT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Input Mode.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INPUT_MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INPUT_MODE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sisääntulotyypit.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INPUT_TYPE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INPUT_TYPE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sisääntulot &amp; Ulostulot.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INPUTS_AND_OUTPUTS_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INPUTS_AND_OUTPUTS_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ei Merkitä. Pitäisi olla 0 - 9 &quot;Kaikkia-Caps-AZ.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ei Merkitä. Pitäisi olla 0 - 9 &amp; AZ.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ei Merkitä. Pitäisi olla 0 - 9 &amp; A-za-Z.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ei Merkitä.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INVALID_EXPRESSION", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ei Merkitä . Pitäisi Olla 000 - 255.255.255.255.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INVALID_EXPRESSION_EX255255255255", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ei Merkitä Aikaväli. Aikaväli Pitäisi Olla 0 - 999.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ei Merkitä Aikaväli. Aikaväli Pitäisi Olla 0 - 32767.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ei Merkitä Aikaväli. Aikaväli Pitäisi Olla 1024 - 32767.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ei Merkitä Aikaväli. Aikaväli Pitäisi Olla 1024 - 32767.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Väärin Välillä. Aikaväli Pitäisi Olla 0-255.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Väärin Välillä. Aikaväli Pitäisi Olla 0-32.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_032 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_032", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ei Merkitä.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ei Merkitä Aikaväli. Pitäisi Olla 0 - 255.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ei Merkitä Aikaväli. Pitäisi olla 5 - 8.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IP.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__IP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IP-osoite.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__IP_ADDRESS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ip Etenevästi.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP_ADVANCED {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__IP_ADVANCED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IP-Kameran Määrä.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP_CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__IP_CAMERA_CAMERA_NUMBER", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IP kamerat.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP_CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__IP_CAMERAS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IP Analoginen Hälytys.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP_IDX_ALARM_ANALOG_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__IP_IDX_ALARM_ANALOG_IP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kopioi IP: Hen.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP_IDX_COPY_TO_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__IP_IDX_COPY_TO_IP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kopioi IP 3.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP_IDX_COPY_TO_IP3 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__IP_IDX_COPY_TO_IP3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IP Asetukset.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__IP_SETTINGS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IP-Asetukset.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IP-Asetukset.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IPSETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__IPSETTINGS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tammikuu.
        /// </summary>
        internal static string XFORMS_SYMSAFE__JAN {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__JAN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Heinäkuu.
        /// </summary>
        internal static string XFORMS_SYMSAFE__JUL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__JUL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kesäkuu.
        /// </summary>
        internal static string XFORMS_SYMSAFE__JUN {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__JUN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kalatel.
        /// </summary>
        internal static string XFORMS_SYMSAFE__KALATEL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__KALATEL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Näppäin.
        /// </summary>
        internal static string XFORMS_SYMSAFE__KEY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__KEY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kieli.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LANGUAGE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__LANGUAGE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Viimeinen.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__LAST", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Riivinrautainen.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LATCHED {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__LATCHED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Liitä Makro.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LINK_TO_MACRO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__LINK_TO_MACRO", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kuuntele Portti.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LISTEN_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__LISTEN_PORT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Live TV.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LIVE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__LIVE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Live Tallenna.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LIVERECORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__LIVERECORD", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Paikallinen Äänen.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LOCAL_AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__LOCAL_AUDIO", resourceCulture);
            }
        }
    }
}
