namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_pt {
        
        internal static string XFORMS_SYMSAFE__MTU {
            get {
                return ResourceManager.GetString(a.b.hcr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MULTICAST {
            get {
                return ResourceManager.GetString(a.b.hcs(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MULTICAST_ONLY {
            get {
                return ResourceManager.GetString(a.b.hct(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NAME_SERVICE {
            get {
                return ResourceManager.GetString(a.b.hcu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NC {
            get {
                return ResourceManager.GetString(a.b.hcv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NET_FAILURE {
            get {
                return ResourceManager.GetString(a.b.hcw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NETWORK {
            get {
                return ResourceManager.GetString(a.b.hcx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NETWORK_NOTIFICATION {
            get {
                return ResourceManager.GetString(a.b.hcy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NEVER {
            get {
                return ResourceManager.GetString(a.b.hcz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NEW_ZEALAND_ {
            get {
                return ResourceManager.GetString(a.b.hda(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NIGHT_MACRO {
            get {
                return ResourceManager.GetString(a.b.hdb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NO {
            get {
                return ResourceManager.GetString(a.b.hdc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NO_OVERWRITE {
            get {
                return ResourceManager.GetString(a.b.hdd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NONE {
            get {
                return ResourceManager.GetString(a.b.hde(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NORTH_AMERICA {
            get {
                return ResourceManager.GetString(a.b.hdf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NOTIFICATION {
            get {
                return ResourceManager.GetString(a.b.hdg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NOTIFICATION_SETUP {
            get {
                return ResourceManager.GetString(a.b.hdh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NOV {
            get {
                return ResourceManager.GetString(a.b.hdi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NTP_SERVER_1 {
            get {
                return ResourceManager.GetString(a.b.hdj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NTP_SERVER_2 {
            get {
                return ResourceManager.GetString(a.b.hdk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NTP_UPDATE_INTERVEL {
            get {
                return ResourceManager.GetString(a.b.hdl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__OCT {
            get {
                return ResourceManager.GetString(a.b.hdm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ODD {
            get {
                return ResourceManager.GetString(a.b.hdn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__OFF {
            get {
                return ResourceManager.GetString(a.b.hdo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__OFF1 {
            get {
                return ResourceManager.GetString(a.b.hdp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString(a.b.hdq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString(a.b.hdr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__OPERATOR {
            get {
                return ResourceManager.GetString(a.b.hds(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__OVERWRITE {
            get {
                return ResourceManager.GetString(a.b.hdt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PANEL_KEY_TONE {
            get {
                return ResourceManager.GetString(a.b.hdu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PARITY {
            get {
                return ResourceManager.GetString(a.b.hdv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PASSTHROUGH {
            get {
                return ResourceManager.GetString(a.b.hdw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PASSWORD {
            get {
                return ResourceManager.GetString(a.b.hdx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PELCO_D {
            get {
                return ResourceManager.GetString(a.b.hdy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PELCO_P {
            get {
                return ResourceManager.GetString(a.b.hdz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PLAYBACK_TIMEDATE {
            get {
                return ResourceManager.GetString(a.b.hea(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PORT {
            get {
                return ResourceManager.GetString(a.b.heb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__POSTALARM_SECS {
            get {
                return ResourceManager.GetString(a.b.hec(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__POSTEVENT_SECS {
            get {
                return ResourceManager.GetString(a.b.hed(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__POWER_ON {
            get {
                return ResourceManager.GetString(a.b.hee(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__POWER_UP {
            get {
                return ResourceManager.GetString(a.b.hef(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PPPOE {
            get {
                return ResourceManager.GetString(a.b.heg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PPPOE_ENTRY {
            get {
                return ResourceManager.GetString(a.b.heh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PPPOE_PASSWORD {
            get {
                return ResourceManager.GetString(a.b.hei(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PPPOE_USER {
            get {
                return ResourceManager.GetString(a.b.hej(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PREALARM_SECS {
            get {
                return ResourceManager.GetString(a.b.hek(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PREEVENT_SECS {
            get {
                return ResourceManager.GetString(a.b.hel(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PRESET {
            get {
                return ResourceManager.GetString(a.b.hem(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PRESET_1 {
            get {
                return ResourceManager.GetString(a.b.hen(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PRESETS {
            get {
                return ResourceManager.GetString(a.b.heo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PROTECT {
            get {
                return ResourceManager.GetString(a.b.hep(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PROTOCOL {
            get {
                return ResourceManager.GetString(a.b.heq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PTZ_ENABLED {
            get {
                return ResourceManager.GetString(a.b.her(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PTZ_PRESET {
            get {
                return ResourceManager.GetString(a.b.hes(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PTZ_PRESET_ {
            get {
                return ResourceManager.GetString(a.b.het(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__QUALITY {
            get {
                return ResourceManager.GetString(a.b.heu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__QUALITY_MUST_BE_BETWEEN_1_TO_6 {
            get {
                return ResourceManager.GetString(a.b.hev(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__QUALITY_MUST_BE_BETWEEN_1_TO_999 {
            get {
                return ResourceManager.GetString(a.b.hew(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RANGE_MUST_BE_BETWEEN_0_TO_99 {
            get {
                return ResourceManager.GetString(a.b.hex(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RATES {
            get {
                return ResourceManager.GetString(a.b.hey(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RECEIVER {
            get {
                return ResourceManager.GetString(a.b.hez(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RECEIVER_CONTROL {
            get {
                return ResourceManager.GetString(a.b.hfa(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RECEIVER_PORT {
            get {
                return ResourceManager.GetString(a.b.hfb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RECORD {
            get {
                return ResourceManager.GetString(a.b.hfc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RECORD_MODE {
            get {
                return ResourceManager.GetString(a.b.hfd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RECORDING {
            get {
                return ResourceManager.GetString(a.b.hfe(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RECORDING_PLAYBACK_SPEED {
            get {
                return ResourceManager.GetString(a.b.hff(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__REJECTION {
            get {
                return ResourceManager.GetString(a.b.hfg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RELAYIDX_NUMERIC_IP {
            get {
                return ResourceManager.GetString(a.b.hfh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__REMOTE_AUDIO {
            get {
                return ResourceManager.GetString(a.b.hfi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__REMOTE_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_BIDIRECTIONAL_OPERATION {
            get {
                return ResourceManager.GetString(a.b.hfj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__REMOTE_CONTROL_ID {
            get {
                return ResourceManager.GetString(a.b.hfk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__REMOTE_IP {
            get {
                return ResourceManager.GetString(a.b.hfl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__REPLAY {
            get {
                return ResourceManager.GetString(a.b.hfm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RESOLUTION {
            get {
                return ResourceManager.GetString(a.b.hfn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RS232 {
            get {
                return ResourceManager.GetString(a.b.hfo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RS422 {
            get {
                return ResourceManager.GetString(a.b.hfp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RS485 {
            get {
                return ResourceManager.GetString(a.b.hfq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RS485422_BUS_1 {
            get {
                return ResourceManager.GetString(a.b.hfr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RS485422_BUS_2 {
            get {
                return ResourceManager.GetString(a.b.hfs(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RTP_OVER_MULTICAST {
            get {
                return ResourceManager.GetString(a.b.hft(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RTP_OVER_UDP {
            get {
                return ResourceManager.GetString(a.b.hfu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RTP_OVER_UDP_AND_MULTICAST {
            get {
                return ResourceManager.GetString(a.b.hfv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RTSP_PORT {
            get {
                return ResourceManager.GetString(a.b.hfw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RUSSIA {
            get {
                return ResourceManager.GetString(a.b.hfx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SAT {
            get {
                return ResourceManager.GetString(a.b.hfy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SATURATION {
            get {
                return ResourceManager.GetString(a.b.hfz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SCHEDULES {
            get {
                return ResourceManager.GetString(a.b.hga(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SEARCH {
            get {
                return ResourceManager.GetString(a.b.hgb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SECURITY {
            get {
                return ResourceManager.GetString(a.b.hgc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SELECT_ALARM_INPUT_FOR_GROUP_ {
            get {
                return ResourceManager.GetString(a.b.hgd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SELECT_ALL {
            get {
                return ResourceManager.GetString(a.b.hge(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SENDER {
            get {
                return ResourceManager.GetString(a.b.hgf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SENDER_CONTROL {
            get {
                return ResourceManager.GetString(a.b.hgg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SENDER_PORT {
            get {
                return ResourceManager.GetString(a.b.hgh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SENSITIVITY {
            get {
                return ResourceManager.GetString(a.b.hgi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SEP {
            get {
                return ResourceManager.GetString(a.b.hgj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SERIAL {
            get {
                return ResourceManager.GetString(a.b.hgk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SERIAL_COMMUNICATION {
            get {
                return ResourceManager.GetString(a.b.hgl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SERIAL_PASSTHROUGH {
            get {
                return ResourceManager.GetString(a.b.hgm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SERIAL_PORT {
            get {
                return ResourceManager.GetString(a.b.hgn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SERVER_NAME {
            get {
                return ResourceManager.GetString(a.b.hgo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SERVICE_LOGIN {
            get {
                return ResourceManager.GetString(a.b.hgp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SERVICES {
            get {
                return ResourceManager.GetString(a.b.hgq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SILENT_ALARM {
            get {
                return ResourceManager.GetString(a.b.hgr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SIZE_MUST_BE_BETWEEN_0_TO_250 {
            get {
                return ResourceManager.GetString(a.b.hgs(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SMTP_AUTHENTICATION {
            get {
                return ResourceManager.GetString(a.b.hgt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SMTP_PASSWORD {
            get {
                return ResourceManager.GetString(a.b.hgu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SMTP_SERVER {
            get {
                return ResourceManager.GetString(a.b.hgv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SMTP_SSL {
            get {
                return ResourceManager.GetString(a.b.hgw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SMTP_USER_NAME {
            get {
                return ResourceManager.GetString(a.b.hgx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SOURCE_ADDRESS {
            get {
                return ResourceManager.GetString(a.b.hgy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            get {
                return ResourceManager.GetString(a.b.hgz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__START_ON {
            get {
                return ResourceManager.GetString(a.b.hha(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__STATIC {
            get {
                return ResourceManager.GetString(a.b.hhb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__STOP_BITS {
            get {
                return ResourceManager.GetString(a.b.hhc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__STREAM_PORT {
            get {
                return ResourceManager.GetString(a.b.hhd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__STREAMING {
            get {
                return ResourceManager.GetString(a.b.hhe(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__STREAMING_METHOD {
            get {
                return ResourceManager.GetString(a.b.hhf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__STREAMING_PROTOCOL {
            get {
                return ResourceManager.GetString(a.b.hhg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SUBNET {
            get {
                return ResourceManager.GetString(a.b.hhh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SUN {
            get {
                return ResourceManager.GetString(a.b.hhi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SYMPROTOCOL {
            get {
                return ResourceManager.GetString(a.b.hhj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SYSTEM {
            get {
                return ResourceManager.GetString(a.b.hhk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SYSTEM_ALARMS {
            get {
                return ResourceManager.GetString(a.b.hhl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SYSTEM_NOTIFICATION {
            get {
                return ResourceManager.GetString(a.b.hhm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TARGET_SIZE {
            get {
                return ResourceManager.GetString(a.b.hhn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TCP {
            get {
                return ResourceManager.GetString(a.b.hho(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TCP_AND_MULTICAST {
            get {
                return ResourceManager.GetString(a.b.hhp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TCP_ONLY {
            get {
                return ResourceManager.GetString(a.b.hhq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TEXT_INSERTION {
            get {
                return ResourceManager.GetString(a.b.hhr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TEXT_TIMEOUT_MINS {
            get {
                return ResourceManager.GetString(a.b.hhs(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__THU {
            get {
                return ResourceManager.GetString(a.b.hht(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TIME_FORMAT {
            get {
                return ResourceManager.GetString(a.b.hhu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TIME_OUTSEC {
            get {
                return ResourceManager.GetString(a.b.hhv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TIME_ZONE {
            get {
                return ResourceManager.GetString(a.b.hhw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TIMEDATE {
            get {
                return ResourceManager.GetString(a.b.hhx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TIMEOUT {
            get {
                return ResourceManager.GetString(a.b.hhy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TIMEOUT_SEC {
            get {
                return ResourceManager.GetString(a.b.hhz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TITLE {
            get {
                return ResourceManager.GetString(a.b.hia(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TO {
            get {
                return ResourceManager.GetString(a.b.hib(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TRANSPARENT {
            get {
                return ResourceManager.GetString(a.b.hic(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TRIGGERS {
            get {
                return ResourceManager.GetString(a.b.hid(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TUE {
            get {
                return ResourceManager.GetString(a.b.hie(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString(a.b.hif(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TYPE {
            get {
                return ResourceManager.GetString(a.b.hig(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TZO {
            get {
                return ResourceManager.GetString(a.b.hih(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TZO_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.hii(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__UDP {
            get {
                return ResourceManager.GetString(a.b.hij(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__UNIT2UNIT {
            get {
                return ResourceManager.GetString(a.b.hik(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__USA {
            get {
                return ResourceManager.GetString(a.b.hil(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__USER_NAME {
            get {
                return ResourceManager.GetString(a.b.him(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__USER_USER_ID {
            get {
                return ResourceManager.GetString(a.b.hin(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__USERS {
            get {
                return ResourceManager.GetString(a.b.hio(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__VIDEO_CONTROL_PORT {
            get {
                return ResourceManager.GetString(a.b.hip(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__VIDEO_LOSS {
            get {
                return ResourceManager.GetString(a.b.hiq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__VIDEO_PORT {
            get {
                return ResourceManager.GetString(a.b.hir(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__VIDEO_STREAMING_PORT {
            get {
                return ResourceManager.GetString(a.b.his(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__WEB {
            get {
                return ResourceManager.GetString(a.b.hit(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__WRITE_ONCE {
            get {
                return ResourceManager.GetString(a.b.hiu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__XON_XOFF {
            get {
                return ResourceManager.GetString(a.b.hiv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__YYYYMMDD {
            get {
                return ResourceManager.GetString(a.b.hiw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__10PPS {
            get {
                return ResourceManager.GetString(a.b.hix(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__1200KBPS {
            get {
                return ResourceManager.GetString(a.b.hiy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__12HOUR {
            get {
                return ResourceManager.GetString(a.b.hiz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__13PPS {
            get {
                return ResourceManager.GetString(a.b.hja(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__1500KBPS {
            get {
                return ResourceManager.GetString(a.b.hjb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__150KBPS {
            get {
                return ResourceManager.GetString(a.b.hjc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__1750KBPS {
            get {
                return ResourceManager.GetString(a.b.hjd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__17PPS {
            get {
                return ResourceManager.GetString(a.b.hje(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__2000KBPS {
            get {
                return ResourceManager.GetString(a.b.hjf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__200KBPS {
            get {
                return ResourceManager.GetString(a.b.hjg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__24HOUR {
            get {
                return ResourceManager.GetString(a.b.hjh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__25PPS {
            get {
                return ResourceManager.GetString(a.b.hji(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__2CIF {
            get {
                return ResourceManager.GetString(a.b.hjj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__300KBPS {
            get {
                return ResourceManager.GetString(a.b.hjk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__3PPS {
            get {
                return ResourceManager.GetString(a.b.hjl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__450KBPS {
            get {
                return ResourceManager.GetString(a.b.hjm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__50PPS {
            get {
                return ResourceManager.GetString(a.b.hjn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__5PPS {
            get {
                return ResourceManager.GetString(a.b.hjo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__600KBPS {
            get {
                return ResourceManager.GetString(a.b.hjp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__6PPS {
            get {
                return ResourceManager.GetString(a.b.hjq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__8PPS {
            get {
                return ResourceManager.GetString(a.b.hjr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__900KBPS {
            get {
                return ResourceManager.GetString(a.b.hjs(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ACTIVITY {
            get {
                return ResourceManager.GetString(a.b.hjt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ADVANCED_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.hju(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ALARM_DURATIONS {
            get {
                return ResourceManager.GetString(a.b.hjv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ALARM_ENABLEDISABLE {
            get {
                return ResourceManager.GetString(a.b.hjw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ALARM_LATCH {
            get {
                return ResourceManager.GetString(a.b.hjx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ALARMIDX_ALARM_ENABLE {
            get {
                return ResourceManager.GetString(a.b.hjy(), resourceCulture);
            }
        }
    }
}
