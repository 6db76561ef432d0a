namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_it {
        
        /// <summary>
        ///   Looks up a localized string similar to SUN.
        /// </summary>
        internal static string XFORMS_SYMDEC16__SUN {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SUN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Protocol.
        /// </summary>
        internal static string XFORMS_SYMDEC16__SYMPROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SYMPROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System.
        /// </summary>
        internal static string XFORMS_SYMDEC16__SYSTEM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SYSTEM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SYSTEM ALARMS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__SYSTEM_ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SYSTEM_ALARMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SYSTEM NOTIFICATION.
        /// </summary>
        internal static string XFORMS_SYMDEC16__SYSTEM_NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SYSTEM_NOTIFICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TARGET SIZE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TARGET_SIZE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TARGET_SIZE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TCP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TCP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TCP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TCP and MULTICAST.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TCP_AND_MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TCP_AND_MULTICAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TCP ONLY.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TCP_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TCP_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TEXT INSERTION.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TEXT_INSERTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TEXT_INSERTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TEXT TIMEOUT (MINS).
        /// </summary>
        internal static string XFORMS_SYMDEC16__TEXT_TIMEOUT_MINS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TEXT_TIMEOUT_MINS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to THU.
        /// </summary>
        internal static string XFORMS_SYMDEC16__THU {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__THU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TIME FORMAT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIME_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIME_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TIME ZONE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIME_ZONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIME_ZONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TIME/DATE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIMEDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TIMEOUT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIMEOUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIMEOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TIMEOUT (SEC).
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIMEOUT_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIMEOUT_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TIMEOUT(SEC).
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIMEOUT_SEC1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIMEOUT_SEC1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TITLE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TITLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TO.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TRANSPARENT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TRANSPARENT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TRANSPARENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TRIGGER.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TRIGGER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TRIGGER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TUE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TUE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TWICE PER DAY.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TWICE_PER_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TYPE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TYPE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TZO.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TZO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TZO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TZO SETTINGS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TZO_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TZO_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UDP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__UDP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__UDP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UNIT2UNIT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__UNIT2UNIT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__UNIT2UNIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USA.
        /// </summary>
        internal static string XFORMS_SYMDEC16__USA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__USA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USER NAME.
        /// </summary>
        internal static string XFORMS_SYMDEC16__USER_NAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__USER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UserName.
        /// </summary>
        internal static string XFORMS_SYMDEC16__USERNAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__USERNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VIDEO LOSS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__VIDEO_LOSS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__VIDEO_LOSS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video Port.
        /// </summary>
        internal static string XFORMS_SYMDEC16__VIDEO_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__VIDEO_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WED.
        /// </summary>
        internal static string XFORMS_SYMDEC16__WED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__WED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WRITE ONCE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__WRITE_ONCE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__WRITE_ONCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XON XOFF.
        /// </summary>
        internal static string XFORMS_SYMDEC16__XON_XOFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__XON_XOFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YYYYMMDD.
        /// </summary>
        internal static string XFORMS_SYMDEC16__YYYYMMDD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__YYYYMMDD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NONE.
        /// </summary>
        internal static string XFORMS_SYMDEC16_NONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16_NONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;0 SEC&gt;.
        /// </summary>
        internal static string XFORMS_SYMSAFE__0_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__0_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;11 SEC&gt;.
        /// </summary>
        internal static string XFORMS_SYMSAFE__11_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__11_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;12 HOUR&gt;.
        /// </summary>
        internal static string XFORMS_SYMSAFE__12_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__12_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1ST.
        /// </summary>
        internal static string XFORMS_SYMSAFE__1ST {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__1ST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;22 SEC&gt;.
        /// </summary>
        internal static string XFORMS_SYMSAFE__22_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__22_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;24 HOUR&gt;.
        /// </summary>
        internal static string XFORMS_SYMSAFE__24_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__24_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;27 SEC&gt;.
        /// </summary>
        internal static string XFORMS_SYMSAFE__27_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__27_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2CIF.
        /// </summary>
        internal static string XFORMS_SYMSAFE__2CIF {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__2CIF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2ND.
        /// </summary>
        internal static string XFORMS_SYMSAFE__2ND {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__2ND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;33 SEC&gt;.
        /// </summary>
        internal static string XFORMS_SYMSAFE__33_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__33_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3RD.
        /// </summary>
        internal static string XFORMS_SYMSAFE__3RD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__3RD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 4TH.
        /// </summary>
        internal static string XFORMS_SYMSAFE__4TH {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__4TH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;55 SEC&gt;.
        /// </summary>
        internal static string XFORMS_SYMSAFE__55_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__55_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;83 SEC&gt;.
        /// </summary>
        internal static string XFORMS_SYMSAFE__83_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__83_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ACCESS LEVEL.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ACCESSLEVEL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ACCESSLEVEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  ACTIVE_20.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ACTI_20 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ACTI_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ADDRESS.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ADJUST VIDEO.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ADJUST_VIDEO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ADJUST_VIDEO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ADMIN.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ADMIN {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ADMIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ADMINISTRATOR.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ADMINISTRATOR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ADMINISTRATOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AFTER CHANGING THIS VALUE YOU MUST ALSO CHANGE THE PASSWORD IN THE DEVICE CONNECTION TAB!.
        /// </summary>
        internal static string XFORMS_SYMSAFE__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_THE_DEVICE_CONNECTION_TAB {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_THE_DEVICE_" +
                        "CONNECTION_TAB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARM.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARM CONFIG.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_CONFIG {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_CONFIG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARM INPUT.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_INPUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_INPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARM INPUTS AND OUTPUTS.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_INPUTS_AND_OUTPUTS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_INPUTS_AND_OUTPUTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARM MINUTES.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_MINUTES {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_MINUTES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARM ONLY.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARM OUT 1.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_OUT1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_OUT1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARM OUT 2.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_OUT2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_OUT2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARM OUT.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_OUTID_GROUP_ALARM_ALARMOUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_OUTID_GROUP_ALARM_ALARMOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARM PORT.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARM SERVER 1.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_SERVER_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_SERVER_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARM SERVER 2.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_SERVER_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_SERVER_2", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARMCAMERA_NUMBER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARMCAMERA_NUMBER", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARMIDX_ALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARMIDX_ALARM_INPUTS_OUTPUTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARMS.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALL LIGHTS OFF.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALL_LIGHTS_OFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALL_LIGHTS_OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALWAYS.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALWAYS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALWAYS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ANALOG CAMERAS.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ANALOG_CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_CAMERAS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;ANALOG&gt; Copy To Analog1.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_ANALOG1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_ANALOG1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;ANALOG&gt; Copy To Analog2.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_ANALOG2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_ANALOG2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  &lt;ANALOG&gt; Copy To IP1.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_IP1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_IP1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;ANALOG&gt; Copy To IP2.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_IP2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_IP2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ANY.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ANY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to APR.
        /// </summary>
        internal static string XFORMS_SYMSAFE__APR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__APR", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ARCHIVE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ARCHIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AUDIO.
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUDIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AUDIO OUTPUT.
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUDIO_OUTPUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUDIO_OUTPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AUG.
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUG {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AUSTRALIA.
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUSTRALIA {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUSTRALIA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AUTO_CONNECT.
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUTO_CONNECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUTO_CONNECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AUTO DELETE MODE.
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUTO_DELETE_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AUTO GAIN CONTROL.
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUTO_GAIN_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUTO_GAIN_CONTROL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BANDWIDTH LIMIT.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BANDWIDTH_LIMIT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BANDWIDTH_LIMIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BAUD RATE.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BAUD_RATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BAUD_RATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BAXNET.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BAXNET {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BAXNET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BRIGHTNESS.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BRIGHTNESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BRIGHTNESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BUS.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BUS 1.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUS_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BUS_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BUS 2.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUS_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BUS_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BUS1.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUS1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BUS1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BUZZER.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CAMERA.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CAMERA ALARMS.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_ALARMS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_CAMERA_NUMBER", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_ID_NETWORK_STREAMING_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_ID_NETWORK_STREAMING_CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CAMERA TITLE.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_TITLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CAMERA TITLES.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_TITLES {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_TITLES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CAMERA TYPE SETTINGS.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_TYPE_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_TYPE_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CAMERA TYPES.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_TYPES {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_TYPES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CAMERAS.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERAS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CIF.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CIF {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CIF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CLEAR ALL.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CLEAR_ALL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CLEAR_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CONNECT.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CONNECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CONNECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CONTINUOUS.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CONTINUOUS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CONTINUOUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CONTRAST.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CONTRAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CONTRAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COPY NOW.
        /// </summary>
        internal static string XFORMS_SYMSAFE__COPY_NOW {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__COPY_NOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COPY SETTINGS.
        /// </summary>
        internal static string XFORMS_SYMSAFE__COPY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__COPY_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COPY TO.
        /// </summary>
        internal static string XFORMS_SYMSAFE__COPY_TO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__COPY_TO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COVERT.
        /// </summary>
        internal static string XFORMS_SYMSAFE__COVERT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__COVERT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CURRENCY.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CURRENCY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CURRENCY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CURRENT DATE.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CURRENT_DATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CURRENT_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CURRENT TIME.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CURRENT_TIME {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CURRENT_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CURRENT TIME/DATE.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CURRENT_TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CURRENT_TIMEDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CUSTOM.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CUSTOM {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CUSTOM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CUSTOM SETTINGS.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CUSTOM_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CUSTOM_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to D1.
        /// </summary>
        internal static string XFORMS_SYMSAFE__D1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__D1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DATA BITS.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DATA_BITS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DATA_BITS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DATE FORMAT.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DATE_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DATE_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DATE_TIME.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DATE_TIME {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DATE_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DAY.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DAY_MACRO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DAY_MACRO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DAYLIGHT SAVING.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DAYLIGHT_SAVING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DDMMYYYY.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DDMMYYYY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DDMMYYYY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DEC.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DEVICE ADDRESS.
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
        ///   Looks up a localized string similar to DIGIPLEX.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DIGIPLEX {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DIGIPLEX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DISABLE.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DISABLED.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISABLED {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DISK FAILURE.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISK_FAILURE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISK_FAILURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DISK FULL.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISK_FULL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISK_FULL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DISK MAINTENANCE.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISK_MAINTENANCE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISK_MAINTENANCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DISK TOOLS.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISK_TOOLS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISK_TOOLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DISPLAY.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISPLAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DISPLAY SETTINGS.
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
        ///   Looks up a localized string similar to DNS SETTINGS.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DNS_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DNS_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DURATION.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DURATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DWELL MON A.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DWELL_MON_A {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DWELL_MON_A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DWELL MON B.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DWELL_MON_B {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DWELL_MON_B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DYNDNS.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DYNDNS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DYNDNS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EMAIL.
        /// </summary>
        internal static string XFORMS_SYMSAFE__EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__EMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EMAIL n.
        /// </summary>
        internal static string XFORMS_SYMSAFE__EMAIL_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__EMAIL_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EMAIL SETUP.
        /// </summary>
        internal static string XFORMS_SYMSAFE__EMAIL_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__EMAIL_SETUP", resourceCulture);
            }
        }
    }
}
