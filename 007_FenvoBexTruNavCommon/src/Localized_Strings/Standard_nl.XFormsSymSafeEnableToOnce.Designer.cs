namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    internal partial class Standard_nl {
        
        /// <summary>
        ///   Looks up a localized string similar to Enabled.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ENABLE", resourceCulture);
            }
        }

        
        /// <summary>
        ///   Looks up a localized string similar to End On.
        /// </summary>
        internal static string XFORMS_SYMSAFE__END_ON {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__END_ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to English.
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
        ///   Looks up a localized string similar to Ethernet Settings.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ETHERNET_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ETHERNET_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Europe.
        /// </summary>
        internal static string XFORMS_SYMSAFE__EUROPE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__EUROPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Even.
        /// </summary>
        internal static string XFORMS_SYMSAFE__EVEN {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__EVEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event.
        /// </summary>
        internal static string XFORMS_SYMSAFE__EVENT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__EVENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event Alarm.
        /// </summary>
        internal static string XFORMS_SYMSAFE__EVENTALARM {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__EVENTALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fan Fail.
        /// </summary>
        internal static string XFORMS_SYMSAFE__FAN_FAIL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__FAN_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feb.
        /// </summary>
        internal static string XFORMS_SYMSAFE__FEB {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__FEB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flow Control.
        /// </summary>
        internal static string XFORMS_SYMSAFE__FLOW_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__FLOW_CONTROL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to for analog.
        /// </summary>
        internal static string XFORMS_SYMSAFE__FOR_ANALOG {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__FOR_ANALOG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to for IP. 
        ///.
        /// </summary>
        internal static string XFORMS_SYMSAFE__FOR_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__FOR_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fri.
        /// </summary>
        internal static string XFORMS_SYMSAFE__FRI {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__FRI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From:.
        /// </summary>
        internal static string XFORMS_SYMSAFE__FROM {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__FROM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Front Panel.
        /// </summary>
        internal static string XFORMS_SYMSAFE__FRONT_PANEL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__FRONT_PANEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full Screen Alarm.
        /// </summary>
        internal static string XFORMS_SYMSAFE__FULL_SCREEN_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__FULL_SCREEN_ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gateway.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GATEWAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GATEWAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GE Campus+.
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
        ///   Looks up a localized string similar to GMT-01 Azores, Cape Verde.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0100 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-01:00 Azores, Cape Verde.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__01001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__01001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-02 Mid-Atlantic, Antarctica.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0200 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-02:00 Mid-Atlantic, Antarctica.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__02001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__02001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-03 Brasilia Time.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0300 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0300", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-03:00 Brasilia Time.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__03001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__03001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-03:30 Newfoundland.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0330 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0330", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-03:30 Newfoundland.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__03301 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__03301", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-04 Atlantic US.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0400 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0400", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-04:00 Atlantic US.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__04001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__04001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-04:30 Venezuela.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0430 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0430", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-05 Eastern US.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0500 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0500", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-05:00 Eastern US.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__05001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__05001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-05:30 Columbia, Indian.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0530 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0530", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-05:45 Nepal.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0545 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0545", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-06 Central US.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0600 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0600", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-06:00 Central US.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__06001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__06001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-06:30 Myanmar, Cocos.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0630 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0630", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-07 Mountain US.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0700 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0700", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-07:00 Mountain US.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__07001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__07001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-08 Pacific US.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0800 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0800", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-08:00 Pacific US.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__08001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__08001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-09 Alaska Time.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0900 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0900", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-09:00 Alaska Time.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__09001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__09001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-09:30 Alaska-Hawaii.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0930 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__0930", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-10 Hawaii-Aleutian.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__1000 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__1000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-10:00 Hawaii-Aleutian.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__10001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__10001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-11.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__1100 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__1100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-11:00.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__11001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__11001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-12.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__1200 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__1200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-12:00.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__12001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__12001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT-13.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__1300 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GMT__1300", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TruVue Settings.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GNU_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GNU_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GNUDIP.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GNUDIP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GNUDIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group Alarm Enable.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GROUP_ALARM_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GROUP_ALARM_ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group Alarms.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GROUP_ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GROUP_ALARMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group Alarms.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GROUPALARMIDX_ALARM_GROUP_ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__GROUPALARMIDX_ALARM_GROUP_ALARMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hardware.
        /// </summary>
        internal static string XFORMS_SYMSAFE__HARDWARE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__HARDWARE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to High.
        /// </summary>
        internal static string XFORMS_SYMSAFE__HIGH {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__HIGH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Name.
        /// </summary>
        internal static string XFORMS_SYMSAFE__HOST_NAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__HOST_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HTTP Port.
        /// </summary>
        internal static string XFORMS_SYMSAFE__HTTP_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__HTTP_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image Stabilization.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IMAGE_STABILIZATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__IMAGE_STABILIZATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In Daylight Saving.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IN_DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__IN_DAYLIGHT_SAVING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indicator.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INDICATOR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INDICATOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input.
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
        ///   Looks up a localized string similar to Input Type.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INPUT_TYPE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INPUT_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inputs &amp; Outputs.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INPUTS_AND_OUTPUTS_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INPUTS_AND_OUTPUTS_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Characters, Should Be Between A-Za-z0-9.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Characters! Should be between (A-Z,a-z,0-9).
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Characters. Should Be Between (A-Z a-z 0-9).
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Expression.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INVALID_EXPRESSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Expression! Ex: 255.255.255.255.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INVALID_EXPRESSION_EX255255255255", resourceCulture);
            }
        }

        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Expression! Range Should Be 0 to 999.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Expression! Range Should Be Between 0-32767.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Expression! Range Should Be Between 1024 to 32767.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Expression! Range Should Be Between 1024-32767.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Range! Range Should Be Between 0-255.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Range! Range Should Be Between 0-32.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_032 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_032", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Range: Range Must Be Between 0 to 32767.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Range: Value Must Be Betwenn 0 To 255.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Range: Value Must Be Betwenn 5 To 8.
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
        ///   Looks up a localized string similar to IP Address.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__IP_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Advanced.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP_ADVANCED {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__IP_ADVANCED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IP Camera#.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP_CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__IP_CAMERA_CAMERA_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Cameras.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP_CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__IP_CAMERAS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP_IDX_ALARM_ANALOG_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__IP_IDX_ALARM_ANALOG_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP_IDX_COPY_TO_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__IP_IDX_COPY_TO_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP3.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP_IDX_COPY_TO_IP3 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__IP_IDX_COPY_TO_IP3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Settings.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__IP_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP*Alarm*Camera #*Alarm Inputs &amp; Outputs.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Settings.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IPSETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__IPSETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jan.
        /// </summary>
        internal static string XFORMS_SYMSAFE__JAN {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__JAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jul.
        /// </summary>
        internal static string XFORMS_SYMSAFE__JUL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__JUL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jun.
        /// </summary>
        internal static string XFORMS_SYMSAFE__JUN {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__JUN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to KALATEL.
        /// </summary>
        internal static string XFORMS_SYMSAFE__KALATEL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__KALATEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Key.
        /// </summary>
        internal static string XFORMS_SYMSAFE__KEY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__KEY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LANGUAGE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__LANGUAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__LAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Latched.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LATCHED {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__LATCHED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link to Macro.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LINK_TO_MACRO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__LINK_TO_MACRO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Listen Port.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LISTEN_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__LISTEN_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Live.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LIVE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__LIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Live+Record.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LIVERECORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__LIVERECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Audio.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LOCAL_AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__LOCAL_AUDIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Audio will record audio inputs and enables the audio output for normal operation.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL_OPERATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL_OPERATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lockout.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LOCKOUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__LOCKOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LOW {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__LOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low Latency.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LOW_LATENCY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__LOW_LATENCY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Macro.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MACRO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MACRO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Macros.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MACROS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MACROS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manager.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MANAGER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MANAGER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mar.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MAR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to May.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medium.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MEDIUM {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MEDIUM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Menu Access.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MENU_ACCESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MENU_ACCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MM/DD/YYYY.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MMDDYYYY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MMDDYYYY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mode.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mon.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MON {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Motion.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MOTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MOTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Motion Grid.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MOTION_GRID {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MOTION_GRID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MTU.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MTU {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MTU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multicast.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MULTICAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multicast Only.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MULTICAST_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MULTICAST_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name Service_.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NAME_SERVICE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NAME_SERVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NC.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Net. Failure.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NET_FAILURE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NET_FAILURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NETWORK {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NETWORK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network Notification.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NETWORK_NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NETWORK_NOTIFICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Never.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NEVER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NEVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Zealand_.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NEW_ZEALAND_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NEW_ZEALAND_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Night Macro.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NIGHT_MACRO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NIGHT_MACRO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Overwrite.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NO_OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NO_OVERWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to North America.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NORTH_AMERICA {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NORTH_AMERICA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notification.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NOTIFICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notification Setup.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NOTIFICATION_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NOTIFICATION_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nov.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NOV {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NOV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTP Server 1_.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NTP_SERVER_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NTP_SERVER_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTP Server 2_.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NTP_SERVER_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NTP_SERVER_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTP Update Intervel.
        /// </summary>
        internal static string XFORMS_SYMSAFE__NTP_UPDATE_INTERVEL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NTP_UPDATE_INTERVEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Oct.
        /// </summary>
        internal static string XFORMS_SYMSAFE__OCT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__OCT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Odd.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ODD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ODD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off.
        /// </summary>
        internal static string XFORMS_SYMSAFE__OFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off1.
        /// </summary>
        internal static string XFORMS_SYMSAFE__OFF1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__OFF1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Once per day.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ONCE_PER_DAY", resourceCulture);
            }
        }
    }
}
