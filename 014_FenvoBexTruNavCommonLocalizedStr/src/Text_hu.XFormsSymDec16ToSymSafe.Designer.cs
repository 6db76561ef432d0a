namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_hu {

        internal static string XFORMS_SYMDEC16__OFF1 {
            get {
                return ResourceManager.GetString(a.b.goj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString(a.b.gok(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString(a.b.gol(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__OPERATOR {
            get {
                return ResourceManager.GetString(a.b.gom(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__OVERWRITE {
            get {
                return ResourceManager.GetString(a.b.gon(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PANEL_KEY_TONE {
            get {
                return ResourceManager.GetString(a.b.goo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PARITY {
            get {
                return ResourceManager.GetString(a.b.gop(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PASSTHROUGH {
            get {
                return ResourceManager.GetString(a.b.goq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PASSWORD {
            get {
                return ResourceManager.GetString(a.b.gor(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PELCO_D {
            get {
                return ResourceManager.GetString(a.b.gos(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PELCO_P {
            get {
                return ResourceManager.GetString(a.b.got(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PLAYBACK_TIMEDATE {
            get {
                return ResourceManager.GetString(a.b.gou(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PORT {
            get {
                return ResourceManager.GetString(a.b.gov(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__POSTALARM_SECS {
            get {
                return ResourceManager.GetString(a.b.gow(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__POSTEVENT_SECS {
            get {
                return ResourceManager.GetString(a.b.gox(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__POWER_ON {
            get {
                return ResourceManager.GetString(a.b.goy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__POWER_UP {
            get {
                return ResourceManager.GetString(a.b.goz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PPPOE {
            get {
                return ResourceManager.GetString(a.b.gpa(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PPPOE_ENTRY {
            get {
                return ResourceManager.GetString(a.b.gpb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PPPOE_PASSWORD {
            get {
                return ResourceManager.GetString(a.b.gpc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PPPOE_USER {
            get {
                return ResourceManager.GetString(a.b.gpd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PREALARM_SECS {
            get {
                return ResourceManager.GetString(a.b.gpe(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PREEVENT_SECS {
            get {
                return ResourceManager.GetString(a.b.gpf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PRESET_1 {
            get {
                return ResourceManager.GetString(a.b.gpg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PRESET_2 {
            get {
                return ResourceManager.GetString(a.b.gph(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PRESET_3 {
            get {
                return ResourceManager.GetString(a.b.gpi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PRESET_4 {
            get {
                return ResourceManager.GetString(a.b.gpj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PRESETS {
            get {
                return ResourceManager.GetString(a.b.gpk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PROTECT {
            get {
                return ResourceManager.GetString(a.b.gpl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PROTOCOL {
            get {
                return ResourceManager.GetString(a.b.gpm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PTZ_ENABLED {
            get {
                return ResourceManager.GetString(a.b.gpn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PTZ_PRESET {
            get {
                return ResourceManager.GetString(a.b.gpo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__QUALITY {
            get {
                return ResourceManager.GetString(a.b.gpp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__QUALITY_MUST_BE_BETWEEN_1_TO_9 {
            get {
                return ResourceManager.GetString(a.b.gpq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RANGE_MUST_BE_BETWEEN_0_TO_99 {
            get {
                return ResourceManager.GetString(a.b.gpr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RATES {
            get {
                return ResourceManager.GetString(a.b.gps(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RECEIVER {
            get {
                return ResourceManager.GetString(a.b.gpt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RECEIVER_CONTROL {
            get {
                return ResourceManager.GetString(a.b.gpu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RECEIVER_PORT {
            get {
                return ResourceManager.GetString(a.b.gpv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RECORD {
            get {
                return ResourceManager.GetString(a.b.gpw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RECORD_MODE {
            get {
                return ResourceManager.GetString(a.b.gpx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RECORDING {
            get {
                return ResourceManager.GetString(a.b.gpy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RECORDING_PLAYBACK_SPEED {
            get {
                return ResourceManager.GetString(a.b.gpz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__REJECTION {
            get {
                return ResourceManager.GetString(a.b.gqa(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__REMOTE_AUDIO {
            get {
                return ResourceManager.GetString(a.b.gqb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__REMOTE_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_BIDIRECTIONAL_OPERATION {
            get {
                return ResourceManager.GetString(a.b.gqc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__REMOTE_CONTROL_ID {
            get {
                return ResourceManager.GetString(a.b.gqd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__REMOTE_IP {
            get {
                return ResourceManager.GetString(a.b.gqe(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__REPLAY {
            get {
                return ResourceManager.GetString(a.b.gqf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RESOLUTION {
            get {
                return ResourceManager.GetString(a.b.gqg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RS232 {
            get {
                return ResourceManager.GetString(a.b.gqh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RS422 {
            get {
                return ResourceManager.GetString(a.b.gqi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RS485 {
            get {
                return ResourceManager.GetString(a.b.gqj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RS485422_BUS_1 {
            get {
                return ResourceManager.GetString(a.b.gqk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RS485422_BUS_2 {
            get {
                return ResourceManager.GetString(a.b.gql(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RTP_OVER_MULTICAST {
            get {
                return ResourceManager.GetString(a.b.gqm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RTP_OVER_UDP {
            get {
                return ResourceManager.GetString(a.b.gqn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RTP_OVER_UDP_AND_MULTICAST {
            get {
                return ResourceManager.GetString(a.b.gqo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RTSP_PORT {
            get {
                return ResourceManager.GetString(a.b.gqp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RUSSIA {
            get {
                return ResourceManager.GetString(a.b.gqq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SAT {
            get {
                return ResourceManager.GetString(a.b.gqr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SATURATION {
            get {
                return ResourceManager.GetString(a.b.gqs(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SCHEDULES {
            get {
                return ResourceManager.GetString(a.b.gqt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SEARCH {
            get {
                return ResourceManager.GetString(a.b.gqu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SECURITY {
            get {
                return ResourceManager.GetString(a.b.gqv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SELECT_ALL {
            get {
                return ResourceManager.GetString(a.b.gqw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SENDER {
            get {
                return ResourceManager.GetString(a.b.gqx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SENDER_CONTROL {
            get {
                return ResourceManager.GetString(a.b.gqy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SENDER_PORT {
            get {
                return ResourceManager.GetString(a.b.gqz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SENSITIVITY {
            get {
                return ResourceManager.GetString(a.b.gra(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SEP {
            get {
                return ResourceManager.GetString(a.b.grb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SERIAL {
            get {
                return ResourceManager.GetString(a.b.grc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SERIAL_COMMUNICATION {
            get {
                return ResourceManager.GetString(a.b.grd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SERIAL_PASSTHROUGH {
            get {
                return ResourceManager.GetString(a.b.gre(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SERIAL_PORT {
            get {
                return ResourceManager.GetString(a.b.grf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SERVER_NAME {
            get {
                return ResourceManager.GetString(a.b.grg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SERVICE_LOGIN {
            get {
                return ResourceManager.GetString(a.b.grh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SERVICES {
            get {
                return ResourceManager.GetString(a.b.gri(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SILENT_ALARM {
            get {
                return ResourceManager.GetString(a.b.grj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SIZE_MUST_BE_BETWEEN_0_TO_250 {
            get {
                return ResourceManager.GetString(a.b.grk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SMTP_AUTHENTICATION_ {
            get {
                return ResourceManager.GetString(a.b.grl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SMTP_PASSWORD {
            get {
                return ResourceManager.GetString(a.b.grm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SMTP_SERVER {
            get {
                return ResourceManager.GetString(a.b.grn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SMTP_SSL {
            get {
                return ResourceManager.GetString(a.b.gro(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SMTP_USER_NAME {
            get {
                return ResourceManager.GetString(a.b.grp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SOURCE_ADDRESS {
            get {
                return ResourceManager.GetString(a.b.grq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            get {
                return ResourceManager.GetString(a.b.grr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__START_ON {
            get {
                return ResourceManager.GetString(a.b.grs(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__STATIC {
            get {
                return ResourceManager.GetString(a.b.grt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__STOP_BITS {
            get {
                return ResourceManager.GetString(a.b.gru(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__STREAM_PORT {
            get {
                return ResourceManager.GetString(a.b.grv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__STREAMING {
            get {
                return ResourceManager.GetString(a.b.grw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__STREAMING_PROTOCOL {
            get {
                return ResourceManager.GetString(a.b.grx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SUBNET {
            get {
                return ResourceManager.GetString(a.b.gry(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SUN {
            get {
                return ResourceManager.GetString(a.b.grz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SYMPROTOCOL {
            get {
                return ResourceManager.GetString(a.b.gsa(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SYSTEM {
            get {
                return ResourceManager.GetString(a.b.gsb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SYSTEM_ALARMS {
            get {
                return ResourceManager.GetString(a.b.gsc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__SYSTEM_NOTIFICATION {
            get {
                return ResourceManager.GetString(a.b.gsd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TARGET_SIZE {
            get {
                return ResourceManager.GetString(a.b.gse(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TCP {
            get {
                return ResourceManager.GetString(a.b.gsf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TCP_AND_MULTICAST {
            get {
                return ResourceManager.GetString(a.b.gsg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TCP_ONLY {
            get {
                return ResourceManager.GetString(a.b.gsh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TEXT_INSERTION {
            get {
                return ResourceManager.GetString(a.b.gsi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TEXT_TIMEOUT_MINS {
            get {
                return ResourceManager.GetString(a.b.gsj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__THU {
            get {
                return ResourceManager.GetString(a.b.gsk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TIME_FORMAT {
            get {
                return ResourceManager.GetString(a.b.gsl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TIME_ZONE {
            get {
                return ResourceManager.GetString(a.b.gsm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TIMEDATE {
            get {
                return ResourceManager.GetString(a.b.gsn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TIMEOUT {
            get {
                return ResourceManager.GetString(a.b.gso(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TIMEOUT_SEC {
            get {
                return ResourceManager.GetString(a.b.gsp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TIMEOUT_SEC1 {
            get {
                return ResourceManager.GetString(a.b.gsq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TITLE {
            get {
                return ResourceManager.GetString(a.b.gsr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TO {
            get {
                return ResourceManager.GetString(a.b.gss(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TRANSPARENT {
            get {
                return ResourceManager.GetString(a.b.gst(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TRIGGER {
            get {
                return ResourceManager.GetString(a.b.gsu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TUE {
            get {
                return ResourceManager.GetString(a.b.gsv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString(a.b.gsw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TYPE {
            get {
                return ResourceManager.GetString(a.b.gsx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TZO {
            get {
                return ResourceManager.GetString(a.b.gsy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TZO_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.gsz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__UDP {
            get {
                return ResourceManager.GetString(a.b.gta(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__UNIT2UNIT {
            get {
                return ResourceManager.GetString(a.b.gtb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__USA {
            get {
                return ResourceManager.GetString(a.b.gtc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__USER_NAME {
            get {
                return ResourceManager.GetString(a.b.gtd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__USERNAME {
            get {
                return ResourceManager.GetString(a.b.gte(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__VIDEO_LOSS {
            get {
                return ResourceManager.GetString(a.b.gtf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__VIDEO_PORT {
            get {
                return ResourceManager.GetString(a.b.gtg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__WED {
            get {
                return ResourceManager.GetString(a.b.gth(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__WRITE_ONCE {
            get {
                return ResourceManager.GetString(a.b.gti(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__XON_XOFF {
            get {
                return ResourceManager.GetString(a.b.gtj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__YYYYMMDD {
            get {
                return ResourceManager.GetString(a.b.gtk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16_NONE {
            get {
                return ResourceManager.GetString(a.b.gtl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ {
            get {
                return ResourceManager.GetString(a.b.gtm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__0_SEC {
            get {
                return ResourceManager.GetString(a.b.gtn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__11_SEC {
            get {
                return ResourceManager.GetString(a.b.gto(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__12_HOUR {
            get {
                return ResourceManager.GetString(a.b.gtp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__1ST {
            get {
                return ResourceManager.GetString(a.b.gtq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__22_SEC {
            get {
                return ResourceManager.GetString(a.b.gtr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__24_HOUR {
            get {
                return ResourceManager.GetString(a.b.gts(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__27_SEC {
            get {
                return ResourceManager.GetString(a.b.gtt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__2CIF {
            get {
                return ResourceManager.GetString(a.b.gtu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__2ND {
            get {
                return ResourceManager.GetString(a.b.gtv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__33_SEC {
            get {
                return ResourceManager.GetString(a.b.gtw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__3RD {
            get {
                return ResourceManager.GetString(a.b.gtx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__4TH {
            get {
                return ResourceManager.GetString(a.b.gty(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__55_SEC {
            get {
                return ResourceManager.GetString(a.b.gtz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__83_SEC {
            get {
                return ResourceManager.GetString(a.b.gua(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ACCESSLEVEL {
            get {
                return ResourceManager.GetString(a.b.gub(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ACTI_20 {
            get {
                return ResourceManager.GetString(a.b.guc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ADDRESS {
            get {
                return ResourceManager.GetString(a.b.gud(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ADJUST_VIDEO {
            get {
                return ResourceManager.GetString(a.b.gue(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ADMIN {
            get {
                return ResourceManager.GetString(a.b.guf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ADMINISTRATOR {
            get {
                return ResourceManager.GetString(a.b.gug(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_THE_DEVICE_CONNECTION_TAB {
            get {
                return ResourceManager.GetString(a.b.guh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARM {
            get {
                return ResourceManager.GetString(a.b.gui(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARM_CONFIG {
            get {
                return ResourceManager.GetString(a.b.guj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARM_INPUT {
            get {
                return ResourceManager.GetString(a.b.guk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARM_INPUTS_AND_OUTPUTS {
            get {
                return ResourceManager.GetString(a.b.gul(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARM_MINUTES {
            get {
                return ResourceManager.GetString(a.b.gum(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARM_ONLY {
            get {
                return ResourceManager.GetString(a.b.gun(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARM_OUT1 {
            get {
                return ResourceManager.GetString(a.b.guo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARM_OUT2 {
            get {
                return ResourceManager.GetString(a.b.gup(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARM_OUTID_GROUP_ALARM_ALARMOUT {
            get {
                return ResourceManager.GetString(a.b.guq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARM_PORT {
            get {
                return ResourceManager.GetString(a.b.gur(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARM_SERVER_1 {
            get {
                return ResourceManager.GetString(a.b.gus(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARM_SERVER_2 {
            get {
                return ResourceManager.GetString(a.b.gut(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARMCAMERA_NUMBER {
            get {
                return ResourceManager.GetString(a.b.guu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARMIDX_ALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString(a.b.guv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARMS {
            get {
                return ResourceManager.GetString(a.b.guw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALL_LIGHTS_OFF {
            get {
                return ResourceManager.GetString(a.b.gux(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALWAYS {
            get {
                return ResourceManager.GetString(a.b.guy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ANALOG_CAMERAS {
            get {
                return ResourceManager.GetString(a.b.guz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_ANALOG1 {
            get {
                return ResourceManager.GetString(a.b.gva(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_ANALOG2 {
            get {
                return ResourceManager.GetString(a.b.gvb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_IP1 {
            get {
                return ResourceManager.GetString(a.b.gvc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_IP2 {
            get {
                return ResourceManager.GetString(a.b.gvd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ANY {
            get {
                return ResourceManager.GetString(a.b.gve(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__APR {
            get {
                return ResourceManager.GetString(a.b.gvf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ARCHIVE {
            get {
                return ResourceManager.GetString(a.b.gvg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__AUDIO {
            get {
                return ResourceManager.GetString(a.b.gvh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__AUDIO_OUTPUT {
            get {
                return ResourceManager.GetString(a.b.gvi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__AUG {
            get {
                return ResourceManager.GetString(a.b.gvj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__AUSTRALIA {
            get {
                return ResourceManager.GetString(a.b.gvk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__AUTO_CONNECT {
            get {
                return ResourceManager.GetString(a.b.gvl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString(a.b.gvm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__AUTO_GAIN_CONTROL {
            get {
                return ResourceManager.GetString(a.b.gvn(), resourceCulture);
            }
        }
    }
}
