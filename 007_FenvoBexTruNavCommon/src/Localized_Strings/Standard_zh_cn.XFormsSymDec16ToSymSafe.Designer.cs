namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_zh_cn {
        
        /// <summary>
        ///   查找类似 SUN 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SUN {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SUN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SYMPROTOCOL 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SYMPROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SYMPROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SYSTEM 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SYSTEM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SYSTEM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SYSTEM ALARMS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SYSTEM_ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SYSTEM_ALARMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SYSTEM NOTIFICATION 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SYSTEM_NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SYSTEM_NOTIFICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TARGET SIZE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__TARGET_SIZE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TARGET_SIZE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TCP 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__TCP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TCP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TCP AND MULTICAST 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__TCP_AND_MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TCP_AND_MULTICAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TCP ONLY 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__TCP_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TCP_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TEXT INSERTION 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__TEXT_INSERTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TEXT_INSERTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 # TEXT: TIMEOUT (MINS). 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__TEXT_TIMEOUT_MINS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TEXT_TIMEOUT_MINS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 THU 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__THU {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__THU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TIME FORMAT 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIME_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIME_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TIME ZONE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIME_ZONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIME_ZONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TIMEDATE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIMEDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TIMEOUT 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIMEOUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIMEOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TIMEOUT (SEC) 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIMEOUT_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIMEOUT_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TIMEOUT (SEC): 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIMEOUT_SEC1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIMEOUT_SEC1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TITLE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__TITLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TO 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__TO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TRANSPARENT 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__TRANSPARENT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TRANSPARENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TRIGGER 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__TRIGGER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TRIGGER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TUE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__TUE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TWICE PER DAY 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TWICE_PER_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TYPE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__TYPE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TZO 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__TZO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TZO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TZO SETTINGS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__TZO_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TZO_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 UDP 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__UDP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__UDP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 UNIT2UNIT 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__UNIT2UNIT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__UNIT2UNIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 USA 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__USA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__USA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 USER NAME 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__USER_NAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__USER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 USERNAME 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__USERNAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__USERNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 VIDEO LOSS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__VIDEO_LOSS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__VIDEO_LOSS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 VIDEO PORT 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__VIDEO_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__VIDEO_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 WED 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__WED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__WED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 WRITE ONCE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__WRITE_ONCE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__WRITE_ONCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 XON/XOFF 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__XON_XOFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__XON_XOFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 YYYY/MM/DD 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__YYYYMMDD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__YYYYMMDD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NONE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16_NONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16_NONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 * 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 0 SEC 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__0_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__0_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 11 SEC 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__11_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__11_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 12-HOUR 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__12_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__12_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 1ST 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__1ST {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__1ST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 22 SEC 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__22_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__22_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 24-HOUR 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__24_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__24_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 27 SEC 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__27_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__27_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 2CIF 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__2CIF {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__2CIF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 2ND 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__2ND {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__2ND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 33 SEC 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__33_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__33_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 3RD 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__3RD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__3RD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 4TH 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__4TH {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__4TH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 55 SEC 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__55_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__55_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 83 SEC 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__83_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__83_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ACCESS LEVEL 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ACCESSLEVEL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ACCESSLEVEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ACTI 2.0 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ACTI_20 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ACTI_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ADDRESS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ADJUST VIDEO 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ADJUST_VIDEO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ADJUST_VIDEO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ADMIN 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ADMIN {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ADMIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ADMINISTRATOR 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ADMINISTRATOR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ADMINISTRATOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 AFTER CHANGING THIS VALUE, YOU MUST ALSO CHANGE THE PASSWORD IN THE DEVICE CONNECTION TAB 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_THE_DEVICE_CONNECTION_TAB {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_THE_DEVICE_CONNECTION_TAB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ALARM 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ALARM CONFIG 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_CONFIG {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_CONFIG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ALARM INPUT 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_INPUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_INPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ALARM INPUTS &amp; OUTPUTS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_INPUTS_AND_OUTPUTS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_INPUTS_AND_OUTPUTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ALARM MINUTES 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_MINUTES {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_MINUTES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ALARM ONLY 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ALARM OUT 1 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_OUT1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_OUT1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ALARM OUT 2 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_OUT2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_OUT2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ALARM OUTPUT 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_OUTID_GROUP_ALARM_ALARMOUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_OUTID_GROUP_ALARM_ALARMOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ALARM PORT 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ALARM SERVER 1 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_SERVER_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_SERVER_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ALARM SERVER 2 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_SERVER_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_SERVER_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ALARMCAMERA#: CAMERA # 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARMCAMERA_NUMBER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARMCAMERA_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ALARM:DIDX_ALARM_INPUTS_OUTPUTS, ALARM IN: 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARMIDX_ALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARMIDX_ALARM_INPUTS_OUTPUTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ALARMS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ALL LIGHTS OFF 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALL_LIGHTS_OFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALL_LIGHTS_OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ALWAYS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALWAYS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALWAYS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ANALOG CAMERAS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ANALOG_CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_CAMERAS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 COPY TO ANALOG1 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_ANALOG1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_ANALOG1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 COPY TO ANALOG2 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_ANALOG2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_ANALOG2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 COPY TO IP1 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_IP1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_IP1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 COPY TO IP2 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_IP2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_IP2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ANY 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ANY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 APR 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__APR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__APR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ARCHIVE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__ARCHIVE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ARCHIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 AUDIO 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUDIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 AUDIO OUTPUT 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUDIO_OUTPUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUDIO_OUTPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 AUG 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUG {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 AUSTRALIA 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUSTRALIA {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUSTRALIA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 AUTO CONNECT 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUTO_CONNECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUTO_CONNECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 AUTO DELETE MODE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUTO_DELETE_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 AUTO GAIN CONTROL 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUTO_GAIN_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUTO_GAIN_CONTROL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BANDWIDTH LIMIT 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__BANDWIDTH_LIMIT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BANDWIDTH_LIMIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BAUD RATE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__BAUD_RATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BAUD_RATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BAXNET 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__BAXNET {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BAXNET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BRIGHTNESS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__BRIGHTNESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BRIGHTNESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BUS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BUS 1 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUS_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BUS_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BUS 2 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUS_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BUS_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BUS1 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUS1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BUS1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 BUZZER 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CAMERA 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CAMERA ### ALARMS: 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_ALARMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CAMERA #: 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_CAMERA_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CAMERA 或者 MEDIA MANAGER 编号: 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_ID_NETWORK_STREAMING_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_ID_NETWORK_STREAMING_CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CAMERA ### TITLE: 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_TITLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CAMERA ### TITLES 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_TITLES {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_TITLES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CAMERA AND ALARM SETTINGS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_TYPE_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_TYPE_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CAMERA ### TYPE: 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_TYPES {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_TYPES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CAMERAS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERAS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CIF 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__CIF {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CIF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CLEAR ALL 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__CLEAR_ALL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CLEAR_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CONNECT 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__CONNECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CONNECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CONTINUOUS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__CONTINUOUS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CONTINUOUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CONTRAST 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__CONTRAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CONTRAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 COPY NOW 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__COPY_NOW {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__COPY_NOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 COPY SETTINGS TO 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__COPY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__COPY_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 COPY TO 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__COPY_TO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__COPY_TO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 COVERT 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__COVERT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__COVERT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CURRENCY 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__CURRENCY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CURRENCY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CURRENT DATE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__CURRENT_DATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CURRENT_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CURRENT TIME 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__CURRENT_TIME {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CURRENT_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CURRENT TIMEDATE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__CURRENT_TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CURRENT_TIMEDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CUSTOM 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__CUSTOM {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CUSTOM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CUSTOM SETTINGS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__CUSTOM_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CUSTOM_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 D1 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__D1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__D1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DATA BITS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__DATA_BITS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DATA_BITS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DATE FORMAT 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__DATE_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DATE_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DATE/TIME 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__DATE_TIME {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DATE_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DAY 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__DAY_MACRO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DAY_MACRO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DAYLIGHT SAVING 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DAYLIGHT_SAVING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DD/MM/YYYY 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__DDMMYYYY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DDMMYYYY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DEC 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__DEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DEVICE ADDRESS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__DEVICE_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DEVICE_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DHCP 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__DHCP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DHCP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DIGIPLEX 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__DIGIPLEX {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DIGIPLEX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DISABLE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DISABLED 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISABLED {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DISK FAILURE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISK_FAILURE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISK_FAILURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DISK FULL 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISK_FULL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISK_FULL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DISK MAINTENANCE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISK_MAINTENANCE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISK_MAINTENANCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DISK TOOLS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISK_TOOLS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISK_TOOLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DISPLAY 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISPLAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DISPLAY SETTINGS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISPLAY_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DNS 1 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__DNS_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DNS_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DNS 2 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__DNS_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DNS_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DNS SETTINGS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__DNS_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DNS_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DURATION 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__DURATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DWELL MON A 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__DWELL_MON_A {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DWELL_MON_A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DWELL MON B 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__DWELL_MON_B {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DWELL_MON_B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DYNDNS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__DYNDNS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DYNDNS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 EMAIL 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__EMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 EMAIL 1 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__EMAIL_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__EMAIL_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 EMAIL SETUP 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMSAFE__EMAIL_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__EMAIL_SETUP", resourceCulture);
            }
        }
    }
}
