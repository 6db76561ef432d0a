namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    /// <summary>
    ///   Classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    internal partial class Standard_fr {

        /// <summary>
        ///   Recherche une chaîne localisée similaire à SUN.
        /// </summary>
        internal static string XFORMS_SYMDEC16__SUN {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SUN", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Symphony Protocol.
        /// </summary>
        internal static string XFORMS_SYMDEC16__SYMPROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SYMPROTOCOL", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à System.
        /// </summary>
        internal static string XFORMS_SYMDEC16__SYSTEM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SYSTEM", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à System Alarms.
        /// </summary>
        internal static string XFORMS_SYMDEC16__SYSTEM_ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SYSTEM_ALARMS", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à System Notification.
        /// </summary>
        internal static string XFORMS_SYMDEC16__SYSTEM_NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SYSTEM_NOTIFICATION", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Target Size.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TARGET_SIZE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TARGET_SIZE", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à TCP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TCP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TCP", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à TCP and Multicast.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TCP_AND_MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TCP_AND_MULTICAST", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à TCP Only.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TCP_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TCP_ONLY", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Text Insertion.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TEXT_INSERTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TEXT_INSERTION", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Text timeout (Mins).
        /// </summary>
        internal static string XFORMS_SYMDEC16__TEXT_TIMEOUT_MINS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TEXT_TIMEOUT_MINS", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à THU.
        /// </summary>
        internal static string XFORMS_SYMDEC16__THU {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__THU", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Time Format.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIME_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIME_FORMAT", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Time zone.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIME_ZONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIME_ZONE", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Time Date.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIMEDATE", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Timeout.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIMEOUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIMEOUT", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Timeout (sec).
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIMEOUT_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIMEOUT_SEC", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Timeout (Seconds).
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIMEOUT_SEC1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIMEOUT_SEC1", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Title.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TITLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à TO.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TO", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Transparent.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TRANSPARENT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TRANSPARENT", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Trigger.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TRIGGER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TRIGGER", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à TUE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TUE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Twice Per Day.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TWICE_PER_DAY", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Type.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TYPE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TYPE", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à TZO.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TZO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TZO", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à TZO Settings.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TZO_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TZO_SETTINGS", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à UDP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__UDP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__UDP", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Unit to Unit.
        /// </summary>
        internal static string XFORMS_SYMDEC16__UNIT2UNIT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__UNIT2UNIT", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à USA.
        /// </summary>
        internal static string XFORMS_SYMDEC16__USA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__USA", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à User name.
        /// </summary>
        internal static string XFORMS_SYMDEC16__USER_NAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__USER_NAME", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à User Name.
        /// </summary>
        internal static string XFORMS_SYMDEC16__USERNAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__USERNAME", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Video Loss.
        /// </summary>
        internal static string XFORMS_SYMDEC16__VIDEO_LOSS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__VIDEO_LOSS", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Video port.
        /// </summary>
        internal static string XFORMS_SYMDEC16__VIDEO_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__VIDEO_PORT", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à WED.
        /// </summary>
        internal static string XFORMS_SYMDEC16__WED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__WED", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Write Once.
        /// </summary>
        internal static string XFORMS_SYMDEC16__WRITE_ONCE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__WRITE_ONCE", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Xon/Xoff.
        /// </summary>
        internal static string XFORMS_SYMDEC16__XON_XOFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__XON_XOFF", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à YYYY/MM/DD.
        /// </summary>
        internal static string XFORMS_SYMDEC16__YYYYMMDD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__YYYYMMDD", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à None.
        /// </summary>
        internal static string XFORMS_SYMDEC16_NONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16_NONE", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à .
        /// </summary>
        internal static string XFORMS_SYMSAFE__ {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à 0 sec.
        /// </summary>
        internal static string XFORMS_SYMSAFE__0_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__0_SEC", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à 11 sec.
        /// </summary>
        internal static string XFORMS_SYMSAFE__11_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__11_SEC", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à 12 Hour.
        /// </summary>
        internal static string XFORMS_SYMSAFE__12_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__12_HOUR", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à 1st.
        /// </summary>
        internal static string XFORMS_SYMSAFE__1ST {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__1ST", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à 22 sec.
        /// </summary>
        internal static string XFORMS_SYMSAFE__22_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__22_SEC", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à 24 Hour.
        /// </summary>
        internal static string XFORMS_SYMSAFE__24_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__24_HOUR", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à 27 sec.
        /// </summary>
        internal static string XFORMS_SYMSAFE__27_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__27_SEC", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à 2CIF.
        /// </summary>
        internal static string XFORMS_SYMSAFE__2CIF {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__2CIF", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à 2nd.
        /// </summary>
        internal static string XFORMS_SYMSAFE__2ND {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__2ND", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à 33 sec.
        /// </summary>
        internal static string XFORMS_SYMSAFE__33_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__33_SEC", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à 3rd.
        /// </summary>
        internal static string XFORMS_SYMSAFE__3RD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__3RD", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à 4th.
        /// </summary>
        internal static string XFORMS_SYMSAFE__4TH {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__4TH", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à 55 sec.
        /// </summary>
        internal static string XFORMS_SYMSAFE__55_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__55_SEC", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à 83 sec.
        /// </summary>
        internal static string XFORMS_SYMSAFE__83_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__83_SEC", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Access level.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ACCESSLEVEL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ACCESSLEVEL", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à ACTi 20 line (anolog: 21V_18A2_20_SA_1N4_V0_14_14,
        ///IP: 21V_42A6_24_SA_12N1_V0_03_01).
        /// </summary>
        internal static string XFORMS_SYMSAFE__ACTI_20 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ACTI_20", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Address.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ADDRESS", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Adjust the video properties (Local video display property settings).
        /// </summary>
        internal static string XFORMS_SYMSAFE__ADJUST_VIDEO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ADJUST_VIDEO", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Admin.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ADMIN {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ADMIN", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Administrator.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ADMINISTRATOR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ADMINISTRATOR", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à After changing this value you must also change the password in the Device Connection tab..
        /// </summary>
        internal static string XFORMS_SYMSAFE__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_THE_DEVICE_CONNECTION_TAB {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_THE_DEVICE_" +
                        "CONNECTION_TAB", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Alarm.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Alarm config.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_CONFIG {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_CONFIG", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Alarm input.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_INPUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_INPUT", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Alarm Inputs and Outputs.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_INPUTS_AND_OUTPUTS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_INPUTS_AND_OUTPUTS", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Alarm Minutes.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_MINUTES {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_MINUTES", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Alarm Only.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_ONLY", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Alarm out1 (defalut 17).
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_OUT1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_OUT1", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Alarm out2 (defalut 18).
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_OUT2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_OUT2", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Alarm Out:.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_OUTID_GROUP_ALARM_ALARMOUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_OUTID_GROUP_ALARM_ALARMOUT", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Alarm port.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_PORT", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Alarm Server 1.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_SERVER_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_SERVER_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Alarm Server 2.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_SERVER_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_SERVER_2", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Alarmcamera#.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARMCAMERA_NUMBER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARMCAMERA_NUMBER", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Alarm inputs &amp; outputs.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARMIDX_ALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARMIDX_ALARM_INPUTS_OUTPUTS", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Alarms.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARMS", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à All Lights Off.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALL_LIGHTS_OFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALL_LIGHTS_OFF", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Always.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALWAYS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALWAYS", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Analog cameras.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ANALOG_CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_CAMERAS", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Copy to analog 1.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_ANALOG1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_ANALOG1", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Copy to analog 2.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_ANALOG2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_ANALOG2", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Copy to IP 1.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_IP1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_IP1", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Copy to IP 2.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_IP2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_IP2", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Any.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ANY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANY", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à APR.
        /// </summary>
        internal static string XFORMS_SYMSAFE__APR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__APR", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Archive.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ARCHIVE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ARCHIVE", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Audio.
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUDIO", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Audio Output.
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUDIO_OUTPUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUDIO_OUTPUT", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à AUG.
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUG {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUG", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Australia.
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUSTRALIA {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUSTRALIA", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Auto Connect.
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUTO_CONNECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUTO_CONNECT", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Auto Delete Mode.
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUTO_DELETE_MODE", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Auto Gain Control.
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUTO_GAIN_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUTO_GAIN_CONTROL", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Bandwidth Limit.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BANDWIDTH_LIMIT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BANDWIDTH_LIMIT", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Baud Rate.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BAUD_RATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BAUD_RATE", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à BaxNet.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BAXNET {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BAXNET", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Brightness.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BRIGHTNESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BRIGHTNESS", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Bus.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BUS", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Bus 1.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUS_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BUS_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Bus 2.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUS_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BUS_2", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à BUS1.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUS1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BUS1", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Buzzer.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BUZZER", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Camera.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Camera Alarms.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_ALARMS", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Camera#.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_CAMERA_NUMBER", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Camera ID (Network streaming cameras only).
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_ID_NETWORK_STREAMING_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_ID_NETWORK_STREAMING_CAMERA", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Camera Title.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_TITLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Camera Titles.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_TITLES {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_TITLES", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Camera Type Settings.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_TYPE_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_TYPE_SETTINGS", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Camera Types.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_TYPES {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_TYPES", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Cameras.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERAS", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à CIF.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CIF {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CIF", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Clear All.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CLEAR_ALL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CLEAR_ALL", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Connect.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CONNECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CONNECT", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Continuous.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CONTINUOUS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CONTINUOUS", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Constrast.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CONTRAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CONTRAST", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Copy Now.
        /// </summary>
        internal static string XFORMS_SYMSAFE__COPY_NOW {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__COPY_NOW", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Copy Settings.
        /// </summary>
        internal static string XFORMS_SYMSAFE__COPY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__COPY_SETTINGS", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Copy to.
        /// </summary>
        internal static string XFORMS_SYMSAFE__COPY_TO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__COPY_TO", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Covert.
        /// </summary>
        internal static string XFORMS_SYMSAFE__COVERT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__COVERT", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Currency.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CURRENCY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CURRENCY", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Current Date.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CURRENT_DATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CURRENT_DATE", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Current Time.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CURRENT_TIME {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CURRENT_TIME", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Current Time Date.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CURRENT_TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CURRENT_TIMEDATE", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Custom.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CUSTOM {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CUSTOM", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Custom Settings.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CUSTOM_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CUSTOM_SETTINGS", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à D1.
        /// </summary>
        internal static string XFORMS_SYMSAFE__D1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__D1", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Data Bits.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DATA_BITS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DATA_BITS", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Date Format.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DATE_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DATE_FORMAT", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Date/Time.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DATE_TIME {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DATE_TIME", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Day.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DAY_MACRO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DAY_MACRO", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Daylight Saving.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DAYLIGHT_SAVING", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à DD/MM/YYYY.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DDMMYYYY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DDMMYYYY", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à DEC.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DEC", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Device Address.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DEVICE_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DEVICE_ADDRESS", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à DHCP.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DHCP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DHCP", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Digiplex.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DIGIPLEX {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DIGIPLEX", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Disable.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISABLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Disabled.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISABLED {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISABLED", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Disk Failure.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISK_FAILURE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISK_FAILURE", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Disk Full.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISK_FULL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISK_FULL", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Disk Maintenance.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISK_MAINTENANCE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISK_MAINTENANCE", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Disk Tools.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISK_TOOLS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISK_TOOLS", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Display.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISPLAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISPLAY", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Display Settings.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISPLAY_SETTINGS", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à DNS 1.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DNS_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DNS_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à DNS 2.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DNS_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DNS_2", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à DNS Settings.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DNS_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DNS_SETTINGS", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Duration.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DURATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DURATION", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Dwell Monitor A.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DWELL_MON_A {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DWELL_MON_A", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Dwell Monitor B.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DWELL_MON_B {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DWELL_MON_B", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à DynDNS.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DYNDNS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DYNDNS", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Email.
        /// </summary>
        internal static string XFORMS_SYMSAFE__EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__EMAIL", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Mail.
        /// </summary>
        internal static string XFORMS_SYMSAFE__EMAIL_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__EMAIL_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée similaire à Email Setup.
        /// </summary>
        internal static string XFORMS_SYMSAFE__EMAIL_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__EMAIL_SETUP", resourceCulture);
            }
        }
    }
}
