namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_hu {
        
        /// <summary>
        ///   Looks up a localized string similar to Hoszt Név.
        /// </summary>
        internal static string XFORMS_SYMDEC16__HOST_NAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__HOST_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Http Port.
        /// </summary>
        internal static string XFORMS_SYMDEC16__HTTP_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__HTTP_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kép Stabilizálás.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IMAGE_STABILIZATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IMAGE_STABILIZATION", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nyári Időszámítás Érvényben van.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IN_DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IN_DAYLIGHT_SAVING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kijelző.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INDICATOR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INDICATOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to δειλ.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Szenzorok.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUT_MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUT_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kiválasztás.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUT_SELECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUT_SELECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input Típus.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUT_TYPE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUT_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Szenzorok és Relé Kimenetek.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUTS_AND_OUTPUTS_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUTS_AND_OUTPUTS_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hibásan beírt karakterek, csakis A-tól Z-ig. és 0-tól 9-ig
        ///
        ///.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS__SHOULD_BE_BETWEEN__AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_CHARACTERS__SHOULD_BE_BETWEEN__AZAZ09_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hibásan Beírt Karakterek,  Csakis  A-TÓL Z-ig  és  0-tól 9-ig.
        ///.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hibásan beírt karakterek, csakis A-tól Z-ig és 0-tól 9-ig.
        ///.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hibásan beírt karakterek, csak A-tól Z-ig és 0-tól 9-ig megengedett.
        ///.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hibás e-mail formátum.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EMAIL_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EMAIL_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hibás Beállítás!
        ///
        ///Kérem ellenőrizze a beírt adatokat.
        ///</summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hibásan beírt érték, (255.255.255.255).
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_EX255255255255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hibásan beírt érték, a tartománynak 0 és 999 között kell lennie.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hibásan beírt érték, a tartománynak 0 és 32767 között kell lennie.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hibásan beírt érték, a tartománynak 1024 és 32767 között kell lennie.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hibásan beírt érték, a tartománynak 1024 és 32767 közöttinek kell lennie.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hibás tartomány, a tartománynak 0 és 255 között kell lennie.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hibás tartomány, a tartománynak 0 és 32767 között kell lennie.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hibás tartomány, a tartománynak 0 és 255 között kell lennie.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hibás tartomány, a tartománynak 5 és 8 között kell lennie.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internet Protocol (IP) Beállítások.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IP Cím.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Haladó.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_ADVANCED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_ADVANCED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Riasztási Bemenet.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_ALARM_IDX_TRIGGER_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_ALARM_IDX_TRIGGER_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kamera Sorszáma.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_CAMERA_CAMERA_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kamera Riasztási Bemenet.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_ANALOG_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_ANALOG_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kamera Riasztási IP Bemenet.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_IP_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_IP_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP-Kamerák.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_CAMERAS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP3.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP3 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Beállítások.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Kamera = Riasztás.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Beállítások.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IPSETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IPSETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jan.
        /// </summary>
        internal static string XFORMS_SYMDEC16__JAN {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__JAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Júl.
        /// </summary>
        internal static string XFORMS_SYMDEC16__JUL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__JUL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jún.
        /// </summary>
        internal static string XFORMS_SYMDEC16__JUN {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__JUN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kalatel.
        /// </summary>
        internal static string XFORMS_SYMDEC16__KALATEL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__KALATEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nyelv.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LANGUAGE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LANGUAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Utoljára.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Levezetett.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LATCHED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LATCHED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Listen Port.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LISTEN_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LISTEN_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Élő.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LIVE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Élő Felvételek.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LIVERECORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LIVERECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Helyi Hang.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LOCAL_AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LOCAL_AUDIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Helyi hang üzemmódban a hang bemenetek rögzítésre kerülnek, és a hang kimenet engedélyezett a normál működéshez.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL_OPERATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_" +
                        "NORMAL_OPERATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rögzítés tiltás.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LOCKOUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LOCKOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alacsony.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LOW {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alacsony Késleltetésü.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LOW_LATENCY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LOW_LATENCY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Makró.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MACRO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MACRO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Makró Azonosító.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MACRO_ID_CBO_MACRO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MACRO_ID_CBO_MACRO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Makró Azonosító (IP Kamera).
        /// </summary>
        internal static string XFORMS_SYMDEC16__MACRO_ID_IP_CBO_MACRO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MACRO_ID_IP_CBO_MACRO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Makrók.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MACROS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MACROS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Menedzser.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MANAGER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MANAGER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Márc.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MAR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Máj.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Közepes.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MEDIUM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MEDIUM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Menü Hozzáférés.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MENU_ACCESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MENU_ACCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HH/NN/EEEE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MMDDYYYY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MMDDYYYY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mód.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hét.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MON {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mozgás.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MOTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MOTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mozgás Rács.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MOTION_GRID {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MOTION_GRID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MTU Méret.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MTU_SIZE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MTU_SIZE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multicast.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MULTICAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Csak a  Multicast.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MULTICAST_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MULTICAST_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hálózati Szolgáltatás Név.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NAME_SERVICE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NAME_SERVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nincs Felvétel.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hálózati Elakadás.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NET_FAILURE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NET_FAILURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hálózat.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NETWORK {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NETWORK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hálózati Értesítés.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NETWORK_NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NETWORK_NOTIFICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Soha.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NEVER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NEVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to új Zéland.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NEW_ZEALAND_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NEW_ZEALAND_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nem.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nem Felülírás.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NO_OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NO_OVERWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nincs.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Észak Amerika.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NORTH_AMERICA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NORTH_AMERICA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Értesítés.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NOTIFICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Értesítés Beállítások.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NOTIFICATION_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NOTIFICATION_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nov.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NOV {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NOV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTP Szerver 1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NTP_SERVER_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NTP_SERVER_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTP Szerver 2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NTP_SERVER_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NTP_SERVER_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTP Frissítési Intervallum.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NTP_UPDATE_INTERVEL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NTP_UPDATE_INTERVEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Okt.
        /// </summary>
        internal static string XFORMS_SYMDEC16__OCT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OCT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Páratlan.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ODD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ODD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kikapcs.
        /// </summary>
        internal static string XFORMS_SYMDEC16__OFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kikapcs.
        /// </summary>
        internal static string XFORMS_SYMDEC16__OFF1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OFF1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minden Nap Egyszer.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ONCE_PER_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minden Óra Egyszer.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ONCE_PER_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kezelő.
        /// </summary>
        internal static string XFORMS_SYMDEC16__OPERATOR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OPERATOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Felülírja.
        /// </summary>
        internal static string XFORMS_SYMDEC16__OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OVERWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kezelőfelület gomb hang.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PANEL_KEY_TONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PANEL_KEY_TONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paritás.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PARITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PARITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Áteresztő.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PASSTHROUGH {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PASSTHROUGH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jelszó.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PASSWORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PELCO_D.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PELCO_D {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PELCO_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PELCO_P.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PELCO_P {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PELCO_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lejátszás.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PLAYBACK_TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PLAYBACK_TIMEDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm Után.
        /// </summary>
        internal static string XFORMS_SYMDEC16__POSTALARM_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__POSTALARM_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Esemény Után.
        /// </summary>
        internal static string XFORMS_SYMDEC16__POSTEVENT_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__POSTEVENT_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fenn.
        /// </summary>
        internal static string XFORMS_SYMDEC16__POWER_ON {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__POWER_ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bekapcsoló.
        /// </summary>
        internal static string XFORMS_SYMDEC16__POWER_UP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__POWER_UP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PPPoE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PPPOE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PPPoE Bejegyzés.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PPPOE_ENTRY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE_ENTRY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PPPoE Jelszó.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PPPOE_PASSWORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE_PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PPPoE Felhasználónév.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PPPOE_USER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE_USER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm Előtt.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PREALARM_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PREALARM_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Esemény Előtt.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PREEVENT_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PREEVENT_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elöre Beállított # 1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PRESET_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elöre Beállított # 2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PRESET_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elöre Beállított # 3.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PRESET_3 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elöre Beállított # 4.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PRESET_4 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elöre Beállítások.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PRESETS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESETS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Védelem.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PROTECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PROTECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protokoll.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PTZ Engedélyezett.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PTZ_ENABLED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PTZ_ENABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PTZ Elöre Beállítás.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PTZ_PRESET {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PTZ_PRESET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minőség.
        /// </summary>
        internal static string XFORMS_SYMDEC16__QUALITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__QUALITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hibás Tartomány, a tartománynak 1 és 9 között kell lennie.
        /// </summary>
        internal static string XFORMS_SYMDEC16__QUALITY_MUST_BE_BETWEEN_1_TO_9 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__QUALITY_MUST_BE_BETWEEN_1_TO_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hibás Tartomány, a tartománynak 0 és 99 között kell lennie.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RANGE_MUST_BE_BETWEEN_0_TO_99 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RANGE_MUST_BE_BETWEEN_0_TO_99", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Képfrissítési Frekvencia.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RATES {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RATES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vevő.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECEIVER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECEIVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Távvezérlő Port.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECEIVER_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECEIVER_CONTROL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Távmegfigyelő Port.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECEIVER_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECEIVER_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Felvétel.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Felvételi Üzemmód.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECORD_MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECORD_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Felvétel.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECORDING {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECORDING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Felvétel Lejátszás Sebesség.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECORDING_PLAYBACK_SPEED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECORDING_PLAYBACK_SPEED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elvetés.
        /// </summary>
        internal static string XFORMS_SYMDEC16__REJECTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REJECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Távhang.
        /// </summary>
        internal static string XFORMS_SYMDEC16__REMOTE_AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_AUDIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Távhang üzemmód rögzítik hang a bemenet és engedélyezi a hang kimenet kétirányú művelet.
        /// </summary>
        internal static string XFORMS_SYMDEC16__REMOTE_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_BIDIRECTIONAL_OPERATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR" +
                        "_BIDIRECTIONAL_OPERATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Távvezérlő ID.
        /// </summary>
        internal static string XFORMS_SYMDEC16__REMOTE_CONTROL_ID {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_CONTROL_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Távvezérlő KIP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__REMOTE_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visszajátszás.
        /// </summary>
        internal static string XFORMS_SYMDEC16__REPLAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Felbontás.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RESOLUTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RESOLUTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS232.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RS232 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RS232", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS422.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RS422 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RS422", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS485.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RS485 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RS485", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS485_422 Busz 1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RS485422_BUS_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RS485422_BUS_1", resourceCulture);
            }
        }
    }
}
