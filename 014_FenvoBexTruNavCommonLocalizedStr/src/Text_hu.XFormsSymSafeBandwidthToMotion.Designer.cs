namespace FenvoBex.TruNav.Common.Localized_Strings
{
    internal partial class Text_hu
    {
        internal static string XFORMS_SYMSAFE__BANDWIDTH_LIMIT {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__BANDWIDTH_LIMIT(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BAUD_RATE {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__BAUD_RATE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BAXNET {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__BAXNET(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMSAFE__BRIGHTNESS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__BRIGHTNESS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BUS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__BUS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BUS_1 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__BUS_1(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BUS_2 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__BUS_2(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BUS1 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__BUS1(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BUZZER {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__BUZZER(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__CAMERA(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMSAFE__CAMERA_ALARMS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__CAMERA_ALARMS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__CAMERA_CAMERA_NUMBER(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMSAFE__CAMERA_ID_NETWORK_STREAMING_CAMERA {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__CAMERA_ID_NETWORK_STREAMING_CAMERA(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_TITLE {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__CAMERA_TITLE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_TITLES {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__CAMERA_TITLES(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_TYPE_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__CAMERA_TYPE_SETTINGS(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMSAFE__CAMERA_TYPES {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__CAMERA_TYPES(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERAS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__CAMERAS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CIF {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__CIF(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CLEAR_ALL {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__CLEAR_ALL(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CONNECT {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__CONNECT(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMSAFE__CONTINUOUS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__CONTINUOUS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CONTRAST {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__CONTRAST(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__COPY_NOW {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__COPY_NOW(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__COPY_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__COPY_SETTINGS(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMSAFE__COPY_TO {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__COPY_TO(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__COVERT {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__COVERT(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CURRENCY {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__CURRENCY(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CURRENT_DATE {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__CURRENT_DATE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CURRENT_TIME {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__CURRENT_TIME(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CURRENT_TIMEDATE {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__CURRENT_TIMEDATE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CUSTOM {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__CUSTOM(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CUSTOM_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__CUSTOM_SETTINGS(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMSAFE__D1 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__D1(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DATA_BITS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__DATA_BITS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DATE_FORMAT {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__DATE_FORMAT(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DATE_TIME {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__DATE_TIME(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DAY_MACRO {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__DAY_MACRO(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__DAYLIGHT_SAVING(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DDMMYYYY {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__DDMMYYYY(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DEC {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__DEC(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DEVICE_ADDRESS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__DEVICE_ADDRESS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DHCP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__DHCP(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMSAFE__DIGIPLEX {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__DIGIPLEX(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISABLE {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__DISABLE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISABLED {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__DISABLED(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISK_FAILURE {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__DISK_FAILURE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISK_FULL {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__DISK_FULL(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMSAFE__DISK_MAINTENANCE {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__DISK_MAINTENANCE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISK_TOOLS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__DISK_TOOLS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISPLAY {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__DISPLAY(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__DISPLAY_SETTINGS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DNS_1 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__DNS_1(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMSAFE__DNS_2 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__DNS_2(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DNS_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__DNS_SETTINGS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DURATION {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__DURATION(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DWELL_MON_A {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__DWELL_MON_A(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DWELL_MON_B {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__DWELL_MON_B(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMSAFE__DYNDNS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__DYNDNS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EMAIL {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__EMAIL(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EMAIL_1 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__EMAIL_1(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EMAIL_SETUP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__EMAIL_SETUP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ENABLE {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__ENABLE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__END_ON {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__END_ON(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMSAFE__ENGLISH {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__ENGLISH(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ETHERNET {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__ETHERNET(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ETHERNET_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__ETHERNET_SETTINGS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EUROPE {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__EUROPE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EVEN {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__EVEN(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMSAFE__EVENT {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__EVENT(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EVENTALARM {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__EVENTALARM(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FAN_FAIL {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__FAN_FAIL(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FEB {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__FEB(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FLOW_CONTROL {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__FLOW_CONTROL(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FOR_ANALOG {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__FOR_ANALOG(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FOR_IP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__FOR_IP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FRI {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__FRI(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FROM {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__FROM(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FRONT_PANEL {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__FRONT_PANEL(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FULL_SCREEN_ALARM {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__FULL_SCREEN_ALARM(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GATEWAY {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GATEWAY(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GE_CAMPLUS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GE_CAMPLUS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0100 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__0100(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__01001 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__01001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0200 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__0200(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__02001 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__02001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0300 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__0300(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__03001 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__03001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0330 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__0330(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__03301 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__03301(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0400 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__0400(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__04001 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__04001(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMSAFE__GMT__0430 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__0430(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0500 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__0500(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__05001 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__05001(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMSAFE__GMT__0530 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__0530(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0545 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__0545(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0600 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__0600(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__06001 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__06001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0630 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__0630(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0700 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__0700(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__07001 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__07001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0800 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__0800(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__08001 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__08001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0900 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__0900(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__09001 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__09001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0930 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__0930(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__1000 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__1000(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__10001 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__10001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__1100 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__1100(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__11001 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__11001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__1200 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__1200(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__12001 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__12001(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMSAFE__GMT__1300 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GMT__1300(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMSAFE__GNU_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GNU_SETTINGS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GNUDIP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GNUDIP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GROUP_ALARM_ENABLE {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GROUP_ALARM_ENABLE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GROUP_ALARMS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GROUP_ALARMS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GROUPALARMIDX_ALARM_GROUP_ALARMS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__GROUPALARMIDX_ALARM_GROUP_ALARMS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__HARDWARE {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__HARDWARE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__HIGH {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__HIGH(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__HOST_NAME {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__HOST_NAME(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__HTTP_PORT {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__HTTP_PORT(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IMAGE_STABILIZATION {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__IMAGE_STABILIZATION(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IN_DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__IN_DAYLIGHT_SAVING(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INDICATOR {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__INDICATOR(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INPUT {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__INPUT(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INPUT_MODE {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__INPUT_MODE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INPUT_TYPE {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__INPUT_TYPE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INPUTS_AND_OUTPUTS_ {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__INPUTS_AND_OUTPUTS_(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_ {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__INVALID_EXPRESSION(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__INVALID_EXPRESSION_EX255255255255(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_032 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_032(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__IP(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMSAFE__IP_ADDRESS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__IP_ADDRESS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_ADVANCED {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__IP_ADVANCED(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__IP_CAMERA_CAMERA_NUMBER(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMSAFE__IP_CAMERAS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__IP_CAMERAS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_IDX_ALARM_ANALOG_IP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__IP_IDX_ALARM_ANALOG_IP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_IDX_COPY_TO_IP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__IP_IDX_COPY_TO_IP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_IDX_COPY_TO_IP3 {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__IP_IDX_COPY_TO_IP3(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__IP_SETTINGS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IPSETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__IPSETTINGS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__JAN {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__JAN(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMSAFE__JUL {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__JUL(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__JUN {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__JUN(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMSAFE__KALATEL {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__KALATEL(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__KEY {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__KEY(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LANGUAGE {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__LANGUAGE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LAST {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__LAST(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LATCHED {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__LATCHED(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LINK_TO_MACRO {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__LINK_TO_MACRO(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LISTEN_PORT {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__LISTEN_PORT(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LIVE {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__LIVE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LIVERECORD {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__LIVERECORD(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LOCAL_AUDIO {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__LOCAL_AUDIO(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL_OPERATION {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL_OPERATION(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LOCKOUT {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__LOCKOUT(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LOW {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__LOW(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LOW_LATENCY {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__LOW_LATENCY(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MACRO {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__MACRO(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MACROS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__MACROS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MANAGER {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__MANAGER(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMSAFE__MAR {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__MAR(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MAY {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__MAY(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MEDIUM {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__MEDIUM(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MENU_ACCESS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__MENU_ACCESS(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMSAFE__MMDDYYYY {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__MMDDYYYY(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MODE {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__MODE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MON {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__MON(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MOTION {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__MOTION(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MOTION_GRID {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_SYMSAFE__MOTION_GRID(), resourceCulture);
            }
        }
    }
}
