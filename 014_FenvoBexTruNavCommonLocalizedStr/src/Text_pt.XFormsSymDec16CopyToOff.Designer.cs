namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_pt {

        internal static string XFORMS_SYMDEC16__COPY_TO {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CopyToKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__COVERT {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CovertKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__CTRL_PORT {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CtrlPortKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__CURRENCY {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CurrencyKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__CURRENT_DATE {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CurrentDateKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__CURRENT_TIME {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CurrentTimeKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__CURRENT_TIMEDATE {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CurrentTimeDateKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__CUSTOM {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CustomKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__CUSTOM_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CustomSettingsKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__D1 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.D1Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DATA_BITS {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.DataBitsKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DATE_FORMAT {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.DateFormatKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DATE_TIME {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.DateTimeKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.DaylightSavingKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DDMMYYYY {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.DdMmYyyyKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DEC {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.DecKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DEVICE_ADDRESS {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.DeviceAddressKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DHCP {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.DhcpKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DIGIPLEX {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.DigiplexKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DISABLED {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.DisabledKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DISK_FAILURE {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.DiskFailureKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DISK_FULL {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.DiskFullKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DISK_MAINTENANCE {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.DiskMaintenanceKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DISK_TOOLS {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.DiskToolsKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DISPLAY {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.DisplayKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.DisplaySettingsKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DNS_1 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Dns1Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DNS_2 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Dns2Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DNS_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.DnsSettingsKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DURATIONS {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.DurationsKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DWELL_MON_A {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.DwellMonAKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DWELL_MON_B {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.DwellMonBKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DYNDNS {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.DynDnsKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__EMAIL {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.EmailKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__EMAIL_1 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Email1Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__EMAIL_2 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Email2Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__EMAIL_3 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Email3Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__EMAIL_SETUP {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.EmailSetupKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ENABLE {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.EnableKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__END_ON {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.EndOnKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ENGLISH {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.EnglishKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ETHERNET {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.EthernetKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ETHERNET_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.EthernetSettingsKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__EUROPE {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.EuropeKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__EVEN {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.EvenKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__EVENT {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.EventKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__EVENTALARM {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.EventAlarmKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__FAN_FAIL {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FanFailKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__FEB {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FebKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__FLOW_CONTROL {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FlowControlKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__FOR_ANALOG {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ForAnalogKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__FOR_IP {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ForIpKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__FRI {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FriKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__FROM {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FromKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__FRONT_PANEL {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FrontPanelKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__FSCRN_ALARM {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.FullScreenAlarmKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GATEWAY {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.GatewayKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GE_CAMPLUS {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CamplusKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.GmtKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__0100 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt0100Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__01001 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt01001Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__0200 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt0200Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__02001 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt02001Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__0300 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt0300Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__03001 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt03001Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__0330 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt0330Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__03301 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt03301Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__0400 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt0400Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__04001 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt04001Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__0430 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt0430Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__0500 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt0500Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__05001 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt05001Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__0530 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt0530Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__0545 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt0545Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__0600 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt0600Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__06001 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt06001Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__0630 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt0630Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__0700 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt0700Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__07001 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt07001Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__0800 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt0800Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__08001 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt08001Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__0900 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt0900Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__09001 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt09001Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__0930 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt0930Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__1000 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt1000Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__10001 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt10001Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__1100 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt1100Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__11001 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt11001Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__1200 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt1200Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__12001 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt12001Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GMT__1300 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Gmt1300Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GNU_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.GnuSettingsKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__GNUDIP {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.GnuDipKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__HARDWARE {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.HardwareKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__HIGH {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.HighKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__HOST_NAME {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.HostNameKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__HTTP_PORT {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.HttpPortKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__IMAGE_STABILIZATION {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ImageStabilizationKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__IN_DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.InDaylightSavingKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__INDICATOR {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.IndicatorKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__INPUT {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.InputKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__INPUT_MODE {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.InputModeKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__INPUT_SELECT {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.InputSelectKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__INPUT_TYPE {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.InputTypeKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__INPUTS_AND_OUTPUTS_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.InputsAndOutputsKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS__SHOULD_BE_BETWEEN__AZAZ09_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.InvalidCharacters1Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.InvalidCharacters2Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.InvalidCharacters3Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.InvalidCharacters4Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__INVALID_EMAIL_FORMAT {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.InvalidEmailFormatKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.InvalidExpressionKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.InvalidExpressionExampleKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.InvalidExpressionRange0To999Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.InvalidExpressionRange0To32767Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.InvalidExpressionRange1024To32767Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.InvalidExpressionRange1024To32767AltKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.InvalidRange0To255Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.InvalidRange0To32767Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.InvalidRangeValue0To255Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.InvalidRangeValue5To8Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__IP {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.IpKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__IP_ADDRESS {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.IpAddressKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__IP_ADVANCED {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.IpAdvancedKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__IP_ALARM_IDX_TRIGGER_IP {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.IpAlarmTriggerKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__IP_CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.IpCameraNumberKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_ANALOG_IP {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.IpCameraAlarmAnalogKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_IP_IP {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.IpCameraAlarmIpKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__IP_CAMERAS {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.IpCamerasKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.IpCopyToIpKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP3 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.IpCopyToIp3Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__IP_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.IpSettingsKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.IpAlarmCameraInputsOutputsKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__IPSETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.IpSettingsAltKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__JAN {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.JanKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__JUL {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.JulKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__JUN {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.JunKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__KALATEL {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.KalatelKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__LANGUAGE {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.LanguageKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__LAST {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.LastKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__LATCHED {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.LatchedKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__LISTEN_PORT {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ListenPortKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__LIVE {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.LiveKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__LIVERECORD {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.LiveRecordKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__LOCAL_AUDIO {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.LocalAudioKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL_OPERATION {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.LocalAudioDescriptionKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__LOCKOUT {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.LockoutKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__LOW {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.LowKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__LOW_LATENCY {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.LowLatencyKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MACRO {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.MacroKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MACRO_ID_CBO_MACRO {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.MacroIdKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MACRO_ID_IP_CBO_MACRO {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.MacroIdIpKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MACROS {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.MacrosKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MANAGER {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ManagerKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MAR {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.MarKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MAY {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.MayKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MEDIUM {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.MediumKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MENU_ACCESS {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.MenuAccessKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MMDDYYYY {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.MmDdYyyyKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MODE {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ModeKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MON {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.MonKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MOTION {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.MotionKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MOTION_GRID {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.MotionGridKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MTU_SIZE {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.MtuSizeKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MULTICAST {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.MulticastKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MULTICAST_ONLY {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.MulticastOnlyKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NAME_SERVICE {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.NameServiceKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NC {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.NotConnectedKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NET_FAILURE {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.NetFailureKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NETWORK {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.NetworkKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NETWORK_NOTIFICATION {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.NetworkNotificationKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NEVER {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.NeverKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NEW_ZEALAND_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.NewZealandKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NO {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.NoKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NO_OVERWRITE {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.NoOverwriteKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NONE {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.NoneKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NORTH_AMERICA {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.NorthAmericaKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NOTIFICATION {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.NotificationKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NOTIFICATION_SETUP {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.NotificationSetupKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NOV {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.NovKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NTP_SERVER_1 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.NtpServer1Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NTP_SERVER_2 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.NtpServer2Key(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__NTP_UPDATE_INTERVEL {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.NtpUpdateIntervalKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__OCT {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.OctKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__ODD {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.OddKey(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__OFF {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.OffKey(), resourceCulture);
            }
        }
    }
}
