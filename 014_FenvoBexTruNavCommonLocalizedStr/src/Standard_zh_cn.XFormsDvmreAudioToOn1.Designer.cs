namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_zh_cn {

        internal static string XFORMS_DVMRE__AUDIO_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AUDIO_SETUP", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 音讯 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__AUS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AUS", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 自动删除模式 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AUTO_DELETE_MODE", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 自动停用 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__AUTO_DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AUTO_DISABLE", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 自动停用 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__AUTO_DISABLE_NOW {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AUTO_DISABLE_NOW", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 备份主机IP 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__BACKUP_HOST {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__BACKUP_HOST", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 备份名称服务器 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__BACKUP_NAME_SERVER_ {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__BACKUP_NAME_SERVER_", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 蜂鸣器 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__BUZZER", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 蜂鸣器设置 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__BUZZER_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__BUZZER_SETUP", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 相机 AGC 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_AGC {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERA_AGC", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 禁用摄像头： 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERA_DISABLE", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 摄像头启用/禁用 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_ENABLEDISABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERA_ENABLEDISABLE", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 相机 PTZ 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_PTZ {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERA_PTZ", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 摄像机 PTZ 状态 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_PTZ_STATUS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERA_PTZ_STATUS", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 相机设置 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERA_SETUP", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 摄像机标题 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_TITLES {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERA_TITLES", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 相机标题设置 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_TITLES_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERA_TITLES_SETUP", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 警报线索相机 (%s) 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERAID_ALARM_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERAID_ALARM_CAMERA", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 摄像机 %s 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERAIDX_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERAIDX_CAMERA", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 摄像机设置 %s 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERAIDX_CAMERA_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERAIDX_CAMERA_SETUP", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 运动摄像机 %s 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERAIDX_MOTION_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERAIDX_MOTION_CAMERA", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 记录相机 %s 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERAIDX_RECORD_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERAIDX_RECORD_CAMERA", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 相机 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERAS", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 更改语言 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__CHANGE_LANGUAGE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CHANGE_LANGUAGE", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 清除全部 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__CLEAR_ALL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CLEAR_ALL", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 通讯 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__COMMUNICATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__COMMUNICATION", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 配置 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__CONFIG {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CONFIG", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 配置 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__CONFIGURATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CONFIGURATION", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 连续 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__CONTINUOUS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CONTINUOUS", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 隐蔽摄像头 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__COVERT_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__COVERT_CAMERA", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 日期格式 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__DATE_FORMAT_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DATE_FORMAT_SETUP", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 日期设置 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__DATE_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DATE_SETUP", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 a. 场 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__DAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DAY", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 夏令时间 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__DAYLIGHT_SAVINGS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DAYLIGHT_SAVINGS", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 dd/mm/yy 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__DDMMYY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DDMMYY", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 删除 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__DEL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DEL", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 已启用 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__DETECTION_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DETECTION_ENABLE", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 DHCP 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__DHCP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DHCP", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 禁用 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DISABLE", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 禁用全部 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__DISABLE_ALL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DISABLE_ALL", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 禁用 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__DISABLE1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DISABLE1", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 复制子宏 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__EDIT_SUBMACRO {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EDIT_SUBMACRO", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 编辑子宏 %s 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__EDIT_SUBMACRO_IDX_SUBMACRO {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EDIT_SUBMACRO_IDX_SUBMACRO", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 邮件 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EMAIL", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 所需域名 1 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__EMAIL_DOMAIN1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EMAIL_DOMAIN1", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 所需域名 2 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__EMAIL_DOMAIN2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EMAIL_DOMAIN2", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 所需用户 1 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__EMAIL_USER1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EMAIL_USER1", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 所需用户 2 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__EMAIL_USER2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EMAIL_USER2", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 启用 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ENABLE", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 启用全部 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__ENABLE_ALL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ENABLE_ALL", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 启用检测 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__ENABLE_DETECTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ENABLE_DETECTION", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 启用 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__ENABLE1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ENABLE1", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 结束时间 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__END_TIME {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__END_TIME", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 英语 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__ENGLISH {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ENGLISH", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 以太网 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__ETHERNET {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ETHERNET", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 以太网高级 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__ETHERNET_ADVANCED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ETHERNET_ADVANCED", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 以太网高级 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__ETHERNETADVANCED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ETHERNETADVANCED", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 EUR 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__EUR {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EUR", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 事件关联的摄像机 1 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA1", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 事件关联的摄像机 2 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA2", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 事件关联的摄像机 3 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA3 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA3", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 事件记录(pps) 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_RECORD_RATEPPS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENT_RECORD_RATEPPS", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 事件设置 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENT_SETTINGS", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 事件类型 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_TYPE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENT_TYPE", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 事件摄像头： 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__EVENTCAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENTCAMERA", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 系统事件 %s 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__EVENTIDX_EVENT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENTIDX_EVENT", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 事件TimeLapseCamera 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__EVENTTIMELAPSECAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENTTIMELAPSECAMERA", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 排除 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__EXCLUSIVE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EXCLUSIVE", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 恢复出厂 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__FACTORY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FACTORY_SETTINGS", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 冻结 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__FREEZE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FREEZE", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 法国 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__FRENCH {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FRENCH", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 场 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__FRI {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FRI", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 前面板锁定 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__FRONT_PANEL_LOCK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FRONT_PANEL_LOCK", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 前面板设置 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__FRONT_PANEL_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FRONT_PANEL_SETUP", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 全屏警报 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__FULL_SCREEN_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FULL_SCREEN_ALARM", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 全屏显示停留时间（秒） 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__FULL_SCREEN_DWELL_TIME {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FULL_SCREEN_DWELL_TIME", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 G.711 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__G711 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__G711", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 网关 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GATEWAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GATEWAY", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 德语 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GERMAN {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GERMAN", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 全局蜂鸣器 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GLOBAL_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GLOBAL_BUZZER", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT 0.00 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0000 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0000", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT +1:00 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0100 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0100", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT -1:00 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__01001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__01001", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT +2:00 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0200 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0200", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT -2:00 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__02001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__02001", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT +3:00 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0300 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0300", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT -3:00 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__03001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__03001", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT +3:30 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0330 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0330", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT -3:30 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__03301 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__03301", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT +4:00 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0400 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0400", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT -4:00 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__04001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__04001", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT +4:30 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0430 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0430", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT +5:00 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0500 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0500", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT -5:00 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__05001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__05001", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT +5:30 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0530 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0530", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT +6:00 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0600 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0600", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT -6:00 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__06001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__06001", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT +6:30 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0630 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0630", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT +7:00 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0700 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0700", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT -7:00 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__07001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__07001", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT +8:00 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0800 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0800", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT -8:00 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__08001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__08001", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT +9:00 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0900 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0900", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT -9:00 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__09001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__09001", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT +9:30 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0930 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0930", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT +10:00 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__1000 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__1000", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT -10:00 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__10001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__10001", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT +11:00 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__1100 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__1100", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT -11:00 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__11001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__11001", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT +12:00 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__1200 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__1200", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 GMT -12:00 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__12001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__12001", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 高的 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__HIGH {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__HIGH", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 高的 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__HIGH_7 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__HIGH_7", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 高的 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__HIGH_8 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__HIGH_8", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 高的 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__HIGH_9 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__HIGH_9", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 高的 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__HIGH1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__HIGH1", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 小时 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__HOUR {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__HOUR", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 删除事件（天）： 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__ID_DELETE_EVENT_DAYS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ID_DELETE_EVENT_DAYS", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 立即 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__IMMEDIATE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__IMMEDIATE", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 指示检测 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__INDICATE_DETECTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INDICATE_DETECTION", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 输入 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__INPUT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INPUT", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 隔行 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__INTERLEAVED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INTERLEAVED", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 侵入 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__INTRUSION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INTRUSION", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 无效字符。应该是0-9 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 无效字符。应该是0-9 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_091 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_091", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 无效字符。应该是a-Z、A-Z、0-9 或“_” 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 无效字符。应该是 a-z、A-Z、0-9 或 “_” 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_1", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 无效的表达式。例如(0至255)(0至255)(0至255)(0至255)(0至255)(0至255)(0至255)(0至255) 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_EXPRESSION_EX255255255255", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 无效的表达式。范围应该是0到255 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_0255 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_0255", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 无效的表达式。范围应该是 1 到 32768 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102732767 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102732767", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 IP 地址 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__IP_ADDRESS", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 键盘锁定状态 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__KEYBOARD_LOCK_STATUS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__KEYBOARD_LOCK_STATUS", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 语言设置 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__LANGUAGE_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LANGUAGE_SETTINGS", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 锁定 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__LATCHED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LATCHED", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 链接到警报 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__LINK_TO_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LINK_TO_ALARM", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 链接到事件 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__LINK_TO_EVENT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LINK_TO_EVENT", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 现场警报蜂鸣器 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__LIVE_ALARM_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LIVE_ALARM_BUZZER", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 本地用户域 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__LOCAL_USER_DOMAIN {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LOCAL_USER_DOMAIN", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 本地用户 电子邮件 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__LOCAL_USER_EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LOCAL_USER_EMAIL", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 锁定 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__LOCK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LOCK", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 低的 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__LOW {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LOW", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 宏 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__MACRO {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MACRO", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 宏链接 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__MACRO_LINK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MACRO_LINK", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 宏记录 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__MACRO_RECORD {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MACRO_RECORD", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 主时钟 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__MASTER_CLOCK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MASTER_CLOCK", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 主/从选择 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__MASTERSLAVE_SELECT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MASTERSLAVE_SELECT", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 中等的 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__MEDIUM {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MEDIUM", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 中等的 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__MEDIUM_4 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MEDIUM_4", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 中等的 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__MEDIUM_5 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MEDIUM_5", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 中等的 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__MEDIUM_6 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MEDIUM_6", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 中等的 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__MEDIUM1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MEDIUM1", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 分钟 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__MINUTE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MINUTE", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 MM/DD/YY 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__MMDDYY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MMDDYY", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 mon 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__MON {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MON", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 星期一至星期五 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__MONFRI {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MONFRI", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 监视器逻辑 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__MONITOR_A {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MONITOR_A", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 显示器 B 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__MONITOR_B {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MONITOR_B", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 监视器B SVHS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__MONITORB_SVHS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MONITORB_SVHS", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 mon-sun 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__MONSUN {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MONSUN", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 运动检测 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__MOTION_DETECTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MOTION_DETECTION", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 运动检测类型 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__MOTION_DETECTION_TYPE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MOTION_DETECTION_TYPE", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 多屏显示停留时间（秒） 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__MULTI_SCREEN_DWELL_TIME {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MULTI_SCREEN_DWELL_TIME", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 名称服务 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__NAME_SERVICE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NAME_SERVICE", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 NOPEN/NCLOSED 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__NCLOSED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NCLOSED", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 NOPEN/NCLOSED 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__NCLOSED1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NCLOSED1", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 网络地址 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__NETWORK_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NETWORK_ADDRESS", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 网络时间协议设置 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__NETWORK_TIME_PROTOCOL_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NETWORK_TIME_PROTOCOL_SETUP", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 无 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__NO {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NO", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 不覆盖 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__NO_OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NO_OVERWRITE", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 无 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__NO1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NO1", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 无变化 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__NOCHANGE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOCHANGE", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 没有任何 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__NONE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NONE", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 开放的 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__NOPEN {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOPEN", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 开放的 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__NOPEN1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOPEN1", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 通知 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFICATION", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 通知 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFICATIONS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFICATIONS", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 通知报警 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_ALARM", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 通知归档 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_ARCHIVE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_ARCHIVE", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 通知连接 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_CONNECTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_CONNECTION", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 通知菜单访问 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_MENU_ACCESS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_MENU_ACCESS", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 通知开机 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_POWER_UP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_POWER_UP", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 通知记录 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_RECORD {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_RECORD", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 通知视频丢失 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_VIDEOLOSS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_VIDEOLOSS", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 NTP备份服务器IP 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__NTP_BACKUP_SERVER_IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NTP_BACKUP_SERVER_IP_ADDRESS", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 网络时间协议备份服务器IP 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__NTP_PRIMARY_SERVER_IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NTP_PRIMARY_SERVER_IP_ADDRESS", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 NZ 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__NZ {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NZ", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 关闭 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__OFF {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__OFF", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 关闭 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__OFF1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__OFF1", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 开启 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__ON {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ON", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 开启 的本地化字符串。
        /// </summary>
        internal static string XFORMS_DVMRE__ON1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ON1", resourceCulture);
            }
        }
    }
}
