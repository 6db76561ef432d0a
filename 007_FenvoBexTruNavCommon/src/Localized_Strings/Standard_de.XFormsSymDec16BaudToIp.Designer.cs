namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_de {
        
        /// <summary>
        ///   Looks up a localized string similar to Baud Rate.
        /// </summary>
        internal static string XFORMS_SYMDEC16__BAUD_RATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BAUD_RATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to pridevioBaxnet-.
        /// </summary>
        internal static string XFORMS_SYMDEC16__BAXNET {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BAXNET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brightness.
        /// </summary>
        internal static string XFORMS_SYMDEC16__BRIGHTNESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BRIGHTNESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BUS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__BUS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bus #1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__BUS_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BUS_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bus #2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__BUS_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BUS_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Buzzer.
        /// </summary>
        internal static string XFORMS_SYMDEC16__BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Alarms.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_ALARMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Number.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_CAMERA_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera ID (Network Streaming Camera).
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_ID_NETWORK_STREAMING_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_ID_NETWORK_STREAMING_CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Title.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_TITLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Titles.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_TITLES {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TITLES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Type Settings.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_TYPE_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TYPE_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Types.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_TYPES {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TYPES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Visible.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_VISIBLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_VISIBLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cameras.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERAS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CIF.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CIF {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CIF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear All.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CLEAR_ALL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CLEAR_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CONNECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CONNECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Continuous.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CONTINUOUS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CONTINUOUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contrast.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CONTRAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CONTRAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy Now.
        /// </summary>
        internal static string XFORMS_SYMDEC16__COPY_NOW {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__COPY_NOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy Settings.
        /// </summary>
        internal static string XFORMS_SYMDEC16__COPY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__COPY_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy To:.
        /// </summary>
        internal static string XFORMS_SYMDEC16__COPY_TO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__COPY_TO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Covert.
        /// </summary>
        internal static string XFORMS_SYMDEC16__COVERT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__COVERT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ctrl Port.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CTRL_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CTRL_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currency.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CURRENCY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CURRENCY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Date:.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CURRENT_DATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CURRENT_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Time:.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CURRENT_TIME {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CURRENT_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CURRENT TIME/DATE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CURRENT_TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CURRENT_TIMEDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CUSTOM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CUSTOM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Settings.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CUSTOM_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CUSTOM_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__D1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__D1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Bits.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DATA_BITS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DATA_BITS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Format.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DATE_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DATE_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date/Time.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DATE_TIME {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DATE_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daylight Saving.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DAYLIGHT_SAVING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DD/MM/YYYY.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DDMMYYYY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DDMMYYYY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DEC.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Address.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DEVICE_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DEVICE_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DHCP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DHCP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DHCP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Digiplex.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DIGIPLEX {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DIGIPLEX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disabled.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DISABLED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DISABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk Failure.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DISK_FAILURE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DISK_FAILURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk Full.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DISK_FULL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DISK_FULL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DISK MAINTENANCE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DISK_MAINTENANCE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DISK_MAINTENANCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk Tools.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DISK_TOOLS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DISK_TOOLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DISPLAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DISPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Settings.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DISPLAY_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DNS #1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DNS_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DNS_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DNS #2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DNS_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DNS_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DNS Settings.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DNS_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DNS_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Durations.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DURATIONS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DURATIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dwell Mon A.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DWELL_MON_A {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DWELL_MON_A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dwell Mon B.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DWELL_MON_B {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DWELL_MON_B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DYNDNS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DYNDNS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DYNDNS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email.
        /// </summary>
        internal static string XFORMS_SYMDEC16__EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__EMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email #1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__EMAIL_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__EMAIL_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email #2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__EMAIL_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__EMAIL_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email #3.
        /// </summary>
        internal static string XFORMS_SYMDEC16__EMAIL_3 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__EMAIL_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email Setup.
        /// </summary>
        internal static string XFORMS_SYMDEC16__EMAIL_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__EMAIL_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End On.
        /// </summary>
        internal static string XFORMS_SYMDEC16__END_ON {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__END_ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to English.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ENGLISH {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ENGLISH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ethernet.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ETHERNET {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ETHERNET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ethernet Settings.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ETHERNET_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ETHERNET_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Europe.
        /// </summary>
        internal static string XFORMS_SYMDEC16__EUROPE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__EUROPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Even (E).
        /// </summary>
        internal static string XFORMS_SYMDEC16__EVEN {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__EVEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event.
        /// </summary>
        internal static string XFORMS_SYMDEC16__EVENT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__EVENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EventAlarm.
        /// </summary>
        internal static string XFORMS_SYMDEC16__EVENTALARM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__EVENTALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fan Fail.
        /// </summary>
        internal static string XFORMS_SYMDEC16__FAN_FAIL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__FAN_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FEB.
        /// </summary>
        internal static string XFORMS_SYMDEC16__FEB {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__FEB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flow Control.
        /// </summary>
        internal static string XFORMS_SYMDEC16__FLOW_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__FLOW_CONTROL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For Analog.
        /// </summary>
        internal static string XFORMS_SYMDEC16__FOR_ANALOG {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__FOR_ANALOG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For IP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__FOR_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__FOR_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FRI.
        /// </summary>
        internal static string XFORMS_SYMDEC16__FRI {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__FRI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From.
        /// </summary>
        internal static string XFORMS_SYMDEC16__FROM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__FROM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Front Panel.
        /// </summary>
        internal static string XFORMS_SYMDEC16__FRONT_PANEL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__FRONT_PANEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FSCRNALARM.
        /// </summary>
        internal static string XFORMS_SYMDEC16__FSCRN_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__FSCRN_ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gateway.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GATEWAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GATEWAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GE Camplus.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GE_CAMPLUS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GE_CAMPLUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT -1:00.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0100 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT - :-01.:.-00.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__01001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__01001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT -2:00.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0200 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT - :-02.:.-00.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__02001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__02001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT -3:00.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0300 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0300", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT - 3:00.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__03001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__03001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT -3:30.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0330 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0330", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT - 3:30.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__03301 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__03301", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT -4:00.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0400 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0400", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT - 4:00.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__04001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__04001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT -4:30.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0430 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0430", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT -5:00.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0500 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0500", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT - 5:00.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__05001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__05001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT -5:30.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0530 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0530", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT -5:45.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0545 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0545", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT -6:00.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0600 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0600", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT - 6:00.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__06001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__06001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT -6:30.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0630 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0630", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT -7:00.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0700 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0700", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT - 7:00.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__07001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__07001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT -8:00.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0800 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0800", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT - 8:00.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__08001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__08001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT -9:00.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0900 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0900", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT - 9:00.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__09001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__09001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT -9:30.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0930 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0930", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT +10:00.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__1000 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__1000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT + 10:00.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__10001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__10001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT +11:00.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__1100 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__1100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT + 11:00.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__11001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__11001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT +12:00.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__1200 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__1200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT + 12:00.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__12001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__12001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GMT +13:00.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__1300 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__1300", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gnu Settings.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GNU_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GNU_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GNUDIP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GNUDIP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GNUDIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hardware.
        /// </summary>
        internal static string XFORMS_SYMDEC16__HARDWARE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__HARDWARE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to High.
        /// </summary>
        internal static string XFORMS_SYMDEC16__HIGH {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__HIGH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Host Name.
        /// </summary>
        internal static string XFORMS_SYMDEC16__HOST_NAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__HOST_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HTTP Port.
        /// </summary>
        internal static string XFORMS_SYMDEC16__HTTP_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__HTTP_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image Stabilization.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IMAGE_STABILIZATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IMAGE_STABILIZATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In Daylight Saving.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IN_DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IN_DAYLIGHT_SAVING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indicator.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INDICATOR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INDICATOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input Mode.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUT_MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUT_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input Select.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUT_SELECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUT_SELECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input Type.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUT_TYPE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUT_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inputs and Outputs.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUTS_AND_OUTPUTS_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUTS_AND_OUTPUTS_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid characters. Should be between &apos;A&apos;-&apos;Z&apos;, &apos;a&apos;-&apos;z&apos;, &apos;0&apos;-&apos;9&apos; and non blank..
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS__SHOULD_BE_BETWEEN__AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_CHARACTERS__SHOULD_BE_BETWEEN__AZAZ09_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid characters.Should be between &apos;A&apos;-&apos;Z&apos;, &apos;a&apos;-&apos;z&apos;, &apos;0&apos;-&apos;9&apos; and non blank..
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid characters.Should be between &apos;A&apos;-&apos;Z&apos;, &apos;a&apos;-&apos;z&apos;, &apos;0&apos;-&apos;9&apos;..
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid character./..
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Expression..
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Expression. Ex 255.255.255.255.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_EX255255255255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Expression. Range should be 0 to 999..
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Expression. Range should be between (0-32767)..
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Expression. Range should be between 1024 to 32767..
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Expression. Range should be between 1024-32767..
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Expression. Range should be between 0-255..
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Range. Range must be between 0 to 32767..
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Range. Value must be betwenn 0 to 255..
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Range. Value must be betwenn 5 to 8..
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Address.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Advanced.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_ADVANCED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_ADVANCED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display the IP source triggering the alarm.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_ALARM_IDX_TRIGGER_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_ALARM_IDX_TRIGGER_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Camera Number.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_CAMERA_CAMERA_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Camera for Alarm Analog .
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_ANALOG_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_ANALOG_IP", resourceCulture);
            }
        }
    }
}
