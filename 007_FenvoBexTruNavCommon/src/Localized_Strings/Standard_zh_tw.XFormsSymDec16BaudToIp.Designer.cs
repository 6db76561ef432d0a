namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_zh_tw {
        
        /// <summary>
        ///   查詢類似 傳輸速率: 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__BAUD_RATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BAUD_RATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 BaxNet 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__BAXNET {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BAXNET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 亮度 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__BRIGHTNESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BRIGHTNESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 匯流排 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__BUS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 匯流排 1 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__BUS_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BUS_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 匯流排 2 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__BUS_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BUS_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 蜂鳴器 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 攝影機 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 攝影機警報 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_ALARMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 最新偵測到的攝影機號碼 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_CAMERA_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 URL 路徑 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_ID_NETWORK_STREAMING_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_ID_NETWORK_STREAMING_CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 攝影機標題位置 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_TITLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 攝影機標題 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_TITLES {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TITLES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 攝影機類型設定 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_TYPE_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TYPE_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 攝影機類型 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_TYPES {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TYPES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 顯示攝影機視窗 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_VISIBLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_VISIBLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 攝影機 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERAS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 CIF (352 X 240) 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__CIF {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CIF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 清除全部 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__CLEAR_ALL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CLEAR_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 連線 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__CONNECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CONNECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 連續的 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__CONTINUOUS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CONTINUOUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 對比 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__CONTRAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CONTRAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 立即複製 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__COPY_NOW {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__COPY_NOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 複製設定 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__COPY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__COPY_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 複製到 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__COPY_TO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__COPY_TO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 轉換 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__COVERT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__COVERT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 控制連接埠 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__CTRL_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CTRL_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 貨幣 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__CURRENCY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CURRENCY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 目前日期 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__CURRENT_DATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CURRENT_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 目前時間 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__CURRENT_TIME {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CURRENT_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 時間和日期 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__CURRENT_TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CURRENT_TIMEDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 自訂 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__CUSTOM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CUSTOM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 自訂的設定 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__CUSTOM_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CUSTOM_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 D1 (720 X 576) 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__D1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__D1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 資料位元: 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__DATA_BITS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DATA_BITS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 日期格式 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__DATE_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DATE_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 日期和時間 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__DATE_TIME {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DATE_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 日光節約時間 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DAYLIGHT_SAVING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 DD/MM/YYYY +10%~+ 20% 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__DDMMYYYY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DDMMYYYY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 DEC 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__DEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 裝置位址 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__DEVICE_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DEVICE_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 DHCP 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__DHCP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DHCP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 多工分離器 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__DIGIPLEX {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DIGIPLEX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 停用 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__DISABLED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DISABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 磁碟故障 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__DISK_FAILURE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DISK_FAILURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 磁碟機已滿 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__DISK_FULL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DISK_FULL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 磁碟機保養 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__DISK_MAINTENANCE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DISK_MAINTENANCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 硬碟工具 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__DISK_TOOLS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DISK_TOOLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 顯示 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__DISPLAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DISPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 正在顯示設定 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DISPLAY_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 1DNS 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__DNS_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DNS_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 2DNS 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__DNS_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DNS_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 DNS 設定 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__DNS_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DNS_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 持續時間 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__DURATIONS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DURATIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 監控器顯示 A: 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__DWELL_MON_A {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DWELL_MON_A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 監視器顯示 B: 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__DWELL_MON_B {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DWELL_MON_B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 DynamicAnalog 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__DYNDNS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DYNDNS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 電子郵件 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__EMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 電子郵件1: 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__EMAIL_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__EMAIL_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 電子郵件2: 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__EMAIL_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__EMAIL_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 電子郵件3: 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__EMAIL_3 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__EMAIL_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 電子郵件設定 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__EMAIL_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__EMAIL_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 啟用 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 結束於 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__END_ON {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__END_ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 英語 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__ENGLISH {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ENGLISH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 乙太網 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__ETHERNET {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ETHERNET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 乙太網路設定 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__ETHERNET_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ETHERNET_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 歐洲 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__EUROPE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__EUROPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 偶數 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__EVEN {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__EVEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 事件 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__EVENT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__EVENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 事件警報 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__EVENTALARM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__EVENTALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 風扇故障 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__FAN_FAIL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__FAN_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 二月 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__FEB {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__FEB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 流量控制: 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__FLOW_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__FLOW_CONTROL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 適用於類比 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__FOR_ANALOG {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__FOR_ANALOG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 For IP 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__FOR_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__FOR_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 五 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__FRI {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__FRI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 依照 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__FROM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__FROM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 前面面板例如前面 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__FRONT_PANEL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__FRONT_PANEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 全螢幕警報 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__FSCRN_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__FSCRN_ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 閘道 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GATEWAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GATEWAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GE CAMPLUS 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GE_CAMPLUS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GE_CAMPLUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT)  格林威治標準時間，倫敦，都柏林，里斯本，雷克雅維克及卡薩布蘭卡投標 0 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 01:00) 香港，吉隆坡，新加坡，台北 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0100 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 01:00) 阿姆斯特丹、柏林、伯爾尼、羅馬、斯德哥爾摩及維也納 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__01001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__01001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 02:00) 加里寧格勒、莫斯科、聖彼得堡、伏爾加格勒 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0200 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 02:00) 俄亥俄州印弟安那州 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__02001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__02001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 03:00) 雅典、伊斯坦堡、明斯克 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0300 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0300", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 03:00) 自動感染 科威特、利雅德 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__03001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__03001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 03:30) 德黑蘭 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0330 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0330", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢時區的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__03301 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__03301", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 04:00) 喬治敦、 拉巴斯、曼奧斯Manaus 、 聖地牙哥 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0400 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0400", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 04:00) 阿布達比、馬斯開特 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__04001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__04001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 04:30) 阿富汗 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0430 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0430", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 05:00) 耶卡捷林堡 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0500 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0500", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 05:00) 伊斯蘭馬巴德、喀拉蚩 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__05001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__05001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 05:30) 亞伊斯瓦爾檯 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0530 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0530", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 05:45) 加德滿都 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0545 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0545", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 06:00) 阿拉木圖，新西伯利亞 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0600 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0600", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 06:00) 阿斯塔納 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__06001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__06001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 06:30) 仰光 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0630 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0630", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 07:00) 曼谷，河內，雅加達 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0700 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0700", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 07:00) 克拉诺雅爾斯克 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__07001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__07001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 08:00) 烏蘭巴托 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0800 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0800", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 08:00) 珀斯 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__08001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__08001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 09:00) 伊爾庫茨克 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0900 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0900", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 09:00) 大阪、 札幌、 東京 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__09001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__09001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 09:30) 阿得雷得 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0930 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0930", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 10:00) 布里斯本 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__1000 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__1000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 10:00) 關島，莫爾斯比港 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__10001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__10001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 11:00) 所羅門群島，新喀里多尼亞 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__1100 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__1100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 11:00) 馬加丹，所羅門群島 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__11001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__11001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 12:00) 史瓦巴群島，吉里巴斯（原名基里巴斯） 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__1200 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__1200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 12:00) 奧克蘭，惠靈頓 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__12001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__12001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (GMT + 13:00) Nuku&apos;alof 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__1300 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__1300", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GNU 設定 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GNU_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GNU_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 GNUDIP 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__GNUDIP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GNUDIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 硬體 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__HARDWARE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__HARDWARE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 高 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__HIGH {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__HIGH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 主機名 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__HOST_NAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__HOST_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 HTTP 連接埠 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__HTTP_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__HTTP_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 影像穩定化 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__IMAGE_STABILIZATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IMAGE_STABILIZATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 是 (日光) 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__IN_DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IN_DAYLIGHT_SAVING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 指標 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__INDICATOR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INDICATOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 輸入 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 輸入模式 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUT_MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUT_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 輸入選擇 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUT_SELECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUT_SELECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 輸入類型 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUT_TYPE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUT_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 輸入輸出 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUTS_AND_OUTPUTS_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUTS_AND_OUTPUTS_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (無效的字元，範圍 9 之間必須為 0 - Z (大寫)) 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS__SHOULD_BE_BETWEEN__AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_CHARACTERS__SHOULD_BE_BETWEEN__AZAZ09_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 無效的字元，範圍 9 之間必須為 0 - Z (大寫) 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 無效字元應該介於 0-9 及 A-Z 之間 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 無效的字元，範圍 9 之間必須為 0 - Z 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 無效的表達式 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (無效的表達式， x.x.x.x 0-255.0-255.0-255.0-255) 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_EX255255255255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (無效的表達式，範圍應該是 0 到 999) 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (無效的表達式，範圍應該介於 0-32767) 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (無效的表達式，範圍應該介於 1024 至 32767) 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (無效的表達式，範圍應該介於 1024-32767) 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (無效的範圍，範圍介於 0-255) 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 無效的範圍，範圍必須為 0 到 32767 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 無效的值，值必須為 0 到 255 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 無效值。值必須為 5 至 8 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 IP 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 IP 地址 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 進階的 IP 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_ADVANCED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_ADVANCED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 警示 IDX 觸發 IP 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_ALARM_IDX_TRIGGER_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_ALARM_IDX_TRIGGER_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 IP 攝影機攝影機號碼: 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_CAMERA_CAMERA_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 IP 攝影機 idx 警報類比 IP 的當地語系化字串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_ANALOG_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_ANALOG_IP", resourceCulture);
            }
        }
    }
}
