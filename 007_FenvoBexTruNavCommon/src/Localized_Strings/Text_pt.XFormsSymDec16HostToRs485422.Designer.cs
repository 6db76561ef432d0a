namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    internal partial class Text_pt {
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a HOST_NAME.
        /// </summary>
        internal static string XFORMS_SYMDEC16__HOST_NAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__HOST_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a HTTP_PORT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__HTTP_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__HTTP_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a IMAGE_STABILIZATION.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IMAGE_STABILIZATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IMAGE_STABILIZATION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a IN_DAYLIGHT_SAVING.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IN_DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IN_DAYLIGHT_SAVING", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a INDICATOR.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INDICATOR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INDICATOR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a INPUT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a INPUT_MODE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUT_MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUT_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a INPUT_SELECT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUT_SELECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUT_SELECT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a INPUT_TYPE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUT_TYPE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUT_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a INPUTS_AND_OUTPUTS:.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUTS_AND_OUTPUTS_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUTS_AND_OUTPUTS_", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a INVALID_CHARACTERS.SHOULD_BE_BETWEEN_&quot;az&quot;,&quot;AZ&quot;,&quot;0-9&quot;.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS__SHOULD_BE_BETWEEN__AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_CHARACTERS__SHOULD_BE_BETWEEN__AZAZ09_", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a Invalid Characters.Should be between &quot;az&quot;,&quot;AZ&quot;,&quot;0-9&quot;.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a Invalid Characters. Should be between &quot;a-z&quot;,&quot;A-Z&quot;,&quot;0-9&quot;.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a Invalid characters. Should be between &quot;a-z&quot;,&quot;A-Z&quot;,&quot;0-9&quot;.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a Invalid email Format.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EMAIL_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EMAIL_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a Invalid Expression.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a Invalid Expression Ex.2.55.255.255.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_EX255255255255", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a Invalid Expression Range,SHould be  0 to 999.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a Invalid Expression Range,SHould be Between 0==32767.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a Invalid Expression Range,Should be Between 1024 TO 32767.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a Invalid Expression Range,Should be Between 1024=32767.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a Invalid Range. Range should be  Between 0 - 255.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a Invalid Range. Range should be  Between 0 - 32,767.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a Invalid Range.value must be between 0 to 255.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a Invalid Range.value must be between 5 to 8.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a IP:.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a IP_ADDRESS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a IP_ADVANCED.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_ADVANCED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_ADVANCED", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a IP_ALARM_IDX_TRIGGER_IP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_ALARM_IDX_TRIGGER_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_ALARM_IDX_TRIGGER_IP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a IP_CAMERA_CAMERA_NUMBER.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_CAMERA_CAMERA_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a IP_CAMERA_IDX_ALARM_ANALOG_IP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_ANALOG_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_ANALOG_IP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a IP_CAMERA_IDX_ALARM_IP_IP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_IP_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_IP_IP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a IP_CAMERAS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_CAMERAS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a IP_IDX_COPY_TO_IP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a IP_IDX_COPY_TO_IP3.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP3 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a IP_SETTINGS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a IP:{0},{1} CAMERA:{2},{3} ALARM:{4},{5} INPUTS &amp; OUTPUTS:{6},{7}.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a IP SETTINGS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IPSETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IPSETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a JAN.
        /// </summary>
        internal static string XFORMS_SYMDEC16__JAN {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__JAN", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a JUL.
        /// </summary>
        internal static string XFORMS_SYMDEC16__JUL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__JUL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a JUN.
        /// </summary>
        internal static string XFORMS_SYMDEC16__JUN {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__JUN", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a KALATEL.
        /// </summary>
        internal static string XFORMS_SYMDEC16__KALATEL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__KALATEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a LANGUAGE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LANGUAGE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LANGUAGE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a LAST.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LAST", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a LATCHED.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LATCHED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LATCHED", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a LISTEN_PORT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LISTEN_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LISTEN_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a LIVE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LIVE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LIVE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a LIVE_RECORD.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LIVERECORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LIVERECORD", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a LOCAL_AUDIO.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LOCAL_AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LOCAL_AUDIO", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL_OPERATION.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL_OPERATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL" +
                        "_OPERATION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a LOCKOUT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LOCKOUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LOCKOUT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a LOW.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LOW {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LOW", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a LOW_LATENCY.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LOW_LATENCY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LOW_LATENCY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a MACRO.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MACRO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MACRO", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a MACRO_ID_CBO_MACRO.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MACRO_ID_CBO_MACRO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MACRO_ID_CBO_MACRO", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a MACRO_ID_IP_CBO_MACRO.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MACRO_ID_IP_CBO_MACRO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MACRO_ID_IP_CBO_MACRO", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a MACROS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MACROS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MACROS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a MANAGER.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MANAGER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MANAGER", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a MAR.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MAR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MAR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a MAY.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MAY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a MEDIUM.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MEDIUM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MEDIUM", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a MENU_ACCESS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MENU_ACCESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MENU_ACCESS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a MM/dd/yyyy.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MMDDYYYY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MMDDYYYY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a MODE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MODE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a MON.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MON {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MON", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a MOTION.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MOTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MOTION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a MOTION_GRID.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MOTION_GRID {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MOTION_GRID", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a MTU_SIZE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MTU_SIZE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MTU_SIZE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a MULTICAST.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MULTICAST", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a MULTICAST_ONLY.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MULTICAST_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MULTICAST_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a NAME_SERVICE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NAME_SERVICE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NAME_SERVICE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a NC.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NC", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a NET_FAILURE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NET_FAILURE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NET_FAILURE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a NETWORK.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NETWORK {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NETWORK", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a NETWORK_NOTIFICATION.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NETWORK_NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NETWORK_NOTIFICATION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a NEVER.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NEVER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NEVER", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a NEW_ZEALAND ( International
        /// Backup Standard).
        /// </summary>
        internal static string XFORMS_SYMDEC16__NEW_ZEALAND_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NEW_ZEALAND_", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a NO.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NO", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a NO_OVERWRITE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NO_OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NO_OVERWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a NONE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NONE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a NORTH_AMERICA.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NORTH_AMERICA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NORTH_AMERICA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a NOTIFICATION.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NOTIFICATION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a NOTIFICATION SETUP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NOTIFICATION_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NOTIFICATION_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a NOV.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NOV {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NOV", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a NTP_SERVER_1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NTP_SERVER_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NTP_SERVER_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a NTP_SERVER_2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NTP_SERVER_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NTP_SERVER_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a NTP_UPDATE_INTERVEL.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NTP_UPDATE_INTERVEL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NTP_UPDATE_INTERVEL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a OCT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__OCT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OCT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a ODD.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ODD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ODD", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a OFF.
        /// </summary>
        internal static string XFORMS_SYMDEC16__OFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a OFF1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__OFF1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OFF1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a ONCE_PER_DAY.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ONCE_PER_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a ONCE_PER_HOUR.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ONCE_PER_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a OPERATOR.
        /// </summary>
        internal static string XFORMS_SYMDEC16__OPERATOR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OPERATOR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a OVERWRITE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OVERWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a PANEL_KEY_TONE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PANEL_KEY_TONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PANEL_KEY_TONE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a PARITY.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PARITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PARITY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a PASSTHROUGH.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PASSTHROUGH {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PASSTHROUGH", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a PASSWORD.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PASSWORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a PELCO_D.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PELCO_D {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PELCO_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a PELCO_P.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PELCO_P {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PELCO_P", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a PLAYBACK_TIME/DATE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PLAYBACK_TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PLAYBACK_TIMEDATE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a PORT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PORT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a POSTALARM_SECS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__POSTALARM_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__POSTALARM_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a POSTEVENT_SECS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__POSTEVENT_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__POSTEVENT_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a POWER_ON.
        /// </summary>
        internal static string XFORMS_SYMDEC16__POWER_ON {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__POWER_ON", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a POWER_UP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__POWER_UP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__POWER_UP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a PPPOE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PPPOE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a PPPOE entry:.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PPPOE_ENTRY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE_ENTRY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a PPPOE password.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PPPOE_PASSWORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE_PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a PPPOE user.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PPPOE_USER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE_USER", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a PREALARM_SECS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PREALARM_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PREALARM_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a PREEVENT_SECS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PREEVENT_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PREEVENT_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a PRESET_1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PRESET_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a PRESET_2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PRESET_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a PRESET_3.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PRESET_3 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a PRESET_4.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PRESET_4 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a PRESETS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PRESETS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESETS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a PROTECT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PROTECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PROTECT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a PROTOCOL.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a PTZ_ENABLED:.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PTZ_ENABLED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PTZ_ENABLED", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a PTZ_PRESET.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PTZ_PRESET {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PTZ_PRESET", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a QUALITY.
        /// </summary>
        internal static string XFORMS_SYMDEC16__QUALITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__QUALITY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a Quality must be between 1 - 9.
        /// </summary>
        internal static string XFORMS_SYMDEC16__QUALITY_MUST_BE_BETWEEN_1_TO_9 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__QUALITY_MUST_BE_BETWEEN_1_TO_9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a Range must be between 0-99.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RANGE_MUST_BE_BETWEEN_0_TO_99 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RANGE_MUST_BE_BETWEEN_0_TO_99", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a RATES.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RATES {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RATES", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a RECEIVER.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECEIVER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECEIVER", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a RECEIVER_CONTROL.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECEIVER_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECEIVER_CONTROL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a RECEIVER_PORT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECEIVER_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECEIVER_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a RECORD.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a RECORD MODE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECORD_MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECORD_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a RECORDING.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECORDING {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECORDING", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a RECORDING_PLAYBACK_SPEED.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECORDING_PLAYBACK_SPEED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECORDING_PLAYBACK_SPEED", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a REJECTION.
        /// </summary>
        internal static string XFORMS_SYMDEC16__REJECTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REJECTION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a REMOTE_AUDIO.
        /// </summary>
        internal static string XFORMS_SYMDEC16__REMOTE_AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_AUDIO", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a REMOTE_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_BIDIRECTIONAL_OPERATION.
        /// </summary>
        internal static string XFORMS_SYMDEC16__REMOTE_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_BIDIRECTIONAL_OPERATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_BIDIRE" +
                        "CTIONAL_OPERATION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a REMOTE_CONTROL_ID.
        /// </summary>
        internal static string XFORMS_SYMDEC16__REMOTE_CONTROL_ID {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_CONTROL_ID", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a REMOTE_IP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__REMOTE_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_IP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a REPLAY.
        /// </summary>
        internal static string XFORMS_SYMDEC16__REPLAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a RESOLUTION.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RESOLUTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RESOLUTION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a RS232.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RS232 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RS232", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a RS422.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RS422 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RS422", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a RS485.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RS485 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RS485", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pesquisa uma cadeia protegida de caracteres localizada semelhante a RS485/422% BUS addr.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RS485422_BUS_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RS485422_BUS_1", resourceCulture);
            }
        }
    }
}
