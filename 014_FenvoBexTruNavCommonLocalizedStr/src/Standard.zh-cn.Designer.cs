namespace FenvoBex.TruNav.Common.Localized_Strings {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Standard_zh_cn {

        /// <summary>
        ///   Looks up a localized string similar to 分。
        /// </summary>
        internal static string Common_Minutes {
            get {
                return ResourceManager.GetString("Common_Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 尚未识别此设备。.
        /// </summary>
        internal static string Common_MissingDeviceTitle {
            get {
                return ResourceManager.GetString("Common_MissingDeviceTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message is missing.
        /// </summary>
        internal static string Common_MissingMessage {
            get {
                return ResourceManager.GetString("Common_MissingMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 未确认密码。.
        /// </summary>
        internal static string Common_MissingPassword {
            get {
                return ResourceManager.GetString("Common_MissingPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 标题缺失。.
        /// </summary>
        internal static string Common_MissingTitle {
            get {
                return ResourceManager.GetString("Common_MissingTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 未提供用户名。.
        /// </summary>
        internal static string Common_MissingUsername {
            get {
                return ResourceManager.GetString("Common_MissingUsername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 动作.
        /// </summary>
        internal static string Common_Motion {
            get {
                return ResourceManager.GetString("Common_Motion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 不可用.
        /// </summary>
        internal static string Common_NA {
            get {
                return ResourceManager.GetString("Common_NA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 名称.
        /// </summary>
        internal static string Common_Name {
            get {
                return ResourceManager.GetString("Common_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 否.
        /// </summary>
        internal static string Common_No {
            get {
                return ResourceManager.GetString("Common_No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 无.
        /// </summary>
        internal static string Common_None {
            get {
                return ResourceManager.GetString("Common_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 确定.
        /// </summary>
        internal static string Common_OK {
            get {
                return ResourceManager.GetString("Common_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 密码.
        /// </summary>
        internal static string Common_Password {
            get {
                return ResourceManager.GetString("Common_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 权限.
        /// </summary>
        internal static string Common_Permissions {
            get {
                return ResourceManager.GetString("Common_Permissions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 电话.
        /// </summary>
        internal static string Common_Phone {
            get {
                return ResourceManager.GetString("Common_Phone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 回放.
        /// </summary>
        internal static string Common_Playback {
            get {
                return ResourceManager.GetString("Common_Playback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 请稍候.
        /// </summary>
        internal static string Common_PleaseWait {
            get {
                return ResourceManager.GetString("Common_PleaseWait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 云台（PTZ）.
        /// </summary>
        internal static string Common_PTZ {
            get {
                return ResourceManager.GetString("Common_PTZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 自动摇摄.
        /// </summary>
        internal static string Common_PTZAutoPan {
            get {
                return ResourceManager.GetString("Common_PTZAutoPan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 对焦系统.
        /// </summary>
        internal static string Common_PTZFocus {
            get {
                return ResourceManager.GetString("Common_PTZFocus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 光圈.
        /// </summary>
        internal static string Common_PTZIris {
            get {
                return ResourceManager.GetString("Common_PTZIris", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 变焦.
        /// </summary>
        internal static string Common_PTZZoom {
            get {
                return ResourceManager.GetString("Common_PTZZoom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 移除.
        /// </summary>
        internal static string Common_Remove {
            get {
                return ResourceManager.GetString("Common_Remove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 改名.
        /// </summary>
        internal static string Common_Rename {
            get {
                return ResourceManager.GetString("Common_Rename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 复位.
        /// </summary>
        internal static string Common_Reset {
            get {
                return ResourceManager.GetString("Common_Reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 还原数据库.
        /// </summary>
        internal static string Common_RestoreDatabase {
            get {
                return ResourceManager.GetString("Common_RestoreDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存.
        /// </summary>
        internal static string Common_Save {
            get {
                return ResourceManager.GetString("Common_Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存….
        /// </summary>
        internal static string Common_SaveDot {
            get {
                return ResourceManager.GetString("Common_SaveDot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 计划.
        /// </summary>
        internal static string Common_Schedule {
            get {
                return ResourceManager.GetString("Common_Schedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 计划时间.
        /// </summary>
        internal static string Common_ScheduledTime {
            get {
                return ResourceManager.GetString("Common_ScheduledTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 搜索.
        /// </summary>
        internal static string Common_Search {
            get {
                return ResourceManager.GetString("Common_Search", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 全部搜索.
        /// </summary>
        internal static string Common_SearchAll {
            get {
                return ResourceManager.GetString("Common_SearchAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 秒.
        /// </summary>
        internal static string Common_Second {
            get {
                return ResourceManager.GetString("Common_Second", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 秒.
        /// </summary>
        internal static string Common_Seconds {
            get {
                return ResourceManager.GetString("Common_Seconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 服务器URL.
        /// </summary>
        internal static string Common_ServerURL {
            get {
                return ResourceManager.GetString("Common_ServerURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 设置.
        /// </summary>
        internal static string Common_Settings {
            get {
                return ResourceManager.GetString("Common_Settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 快照.
        /// </summary>
        internal static string Common_Snapshot {
            get {
                return ResourceManager.GetString("Common_Snapshot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 来源.
        /// </summary>
        internal static string Common_Source {
            get {
                return ResourceManager.GetString("Common_Source", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 起始时间.
        /// </summary>
        internal static string Common_StartTime {
            get {
                return ResourceManager.GetString("Common_StartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 状态.
        /// </summary>
        internal static string Common_Status {
            get {
                return ResourceManager.GetString("Common_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 任务.
        /// </summary>
        internal static string Common_Task {
            get {
                return ResourceManager.GetString("Common_Task", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 任务.
        /// </summary>
        internal static string Common_Tasks {
            get {
                return ResourceManager.GetString("Common_Tasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 测试.
        /// </summary>
        internal static string Common_Test {
            get {
                return ResourceManager.GetString("Common_Test", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 时间.
        /// </summary>
        internal static string Common_Time {
            get {
                return ResourceManager.GetString("Common_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 标题.
        /// </summary>
        internal static string Common_Title {
            get {
                return ResourceManager.GetString("Common_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 标题：.
        /// </summary>
        internal static string Common_TitleLabel {
            get {
                return ResourceManager.GetString("Common_TitleLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 至：.
        /// </summary>
        internal static string Common_ToLabel {
            get {
                return ResourceManager.GetString("Common_ToLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2未能与: {0} 连接。.
        /// </summary>
        internal static string Common_UnableToConnect {
            get {
                return ResourceManager.GetString("Common_UnableToConnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 无法处理设备类型：.
        /// </summary>
        internal static string Common_UnhandledDeviceType {
            get {
                return ResourceManager.GetString("Common_UnhandledDeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 更新固件.
        /// </summary>
        internal static string Common_UploadFirmware {
            get {
                return ResourceManager.GetString("Common_UploadFirmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 用户管理.
        /// </summary>
        internal static string Common_UserManagement {
            get {
                return ResourceManager.GetString("Common_UserManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 用户名.
        /// </summary>
        internal static string Common_UserName {
            get {
                return ResourceManager.GetString("Common_UserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 用户名：.
        /// </summary>
        internal static string Common_UsernameLabel {
            get {
                return ResourceManager.GetString("Common_UsernameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 用户.
        /// </summary>
        internal static string Common_Users {
            get {
                return ResourceManager.GetString("Common_Users", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 视频丢失.
        /// </summary>
        internal static string Common_VideoLoss {
            get {
                return ResourceManager.GetString("Common_VideoLoss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 是.
        /// </summary>
        internal static string Common_Yes {
            get {
                return ResourceManager.GetString("Common_Yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 放大.
        /// </summary>
        internal static string Common_ZoomIn {
            get {
                return ResourceManager.GetString("Common_ZoomIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 缩小.
        /// </summary>
        internal static string Common_ZoomOut {
            get {
                return ResourceManager.GetString("Common_ZoomOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 点击“获取”以查看摄像机配置设置。.
        /// </summary>
        internal static string ConfigTabPage_ClickOnGet {
            get {
                return ResourceManager.GetString("ConfigTabPage_ClickOnGet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 正在重新加载配置....
        /// </summary>
        internal static string ConfigTabPage_ConfigurationReloading {
            get {
                return ResourceManager.GetString("ConfigTabPage_ConfigurationReloading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 正在保存配置....
        /// </summary>
        internal static string ConfigTabPage_ConfigurationSaving {
            get {
                return ResourceManager.GetString("ConfigTabPage_ConfigurationSaving", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 获取摄像机配置设置.
        /// </summary>
        internal static string ConfigTabPage_Get {
            get {
                return ResourceManager.GetString("ConfigTabPage_Get", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 粘贴.
        /// </summary>
        internal static string ConfigTabPage_Paste {
            get {
                return ResourceManager.GetString("ConfigTabPage_Paste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 正在重新加载配置....
        /// </summary>
        internal static string ConfigTabPage_ReloadingConfiguration {
            get {
                return ResourceManager.GetString("ConfigTabPage_ReloadingConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 重置为默认值.
        /// </summary>
        internal static string ConfigTabPage_Restore {
            get {
                return ResourceManager.GetString("ConfigTabPage_Restore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 正在保存配置....
        /// </summary>
        internal static string ConfigTabPage_SavingConfiguration {
            get {
                return ResourceManager.GetString("ConfigTabPage_SavingConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 无法加载设备配置。.
        /// </summary>
        internal static string ConfigTabPage_UnableToLoadDeviceConfiguration {
            get {
                return ResourceManager.GetString("ConfigTabPage_UnableToLoadDeviceConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 与设备的连接不可用。请重试建立链接。.
        /// </summary>
        internal static string ConnectionAttempt_DeviceNoOpenConnections {
            get {
                return ResourceManager.GetString("ConnectionAttempt_DeviceNoOpenConnections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 无法到达设备.
        /// </summary>
        internal static string ConnectionAttempt_DeviceUnreachable {
            get {
                return ResourceManager.GetString("ConnectionAttempt_DeviceUnreachable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 自动拒绝.
        /// </summary>
        internal static string ConnectionLeaseRequest_AutoDeny {
            get {
                return ResourceManager.GetString("ConnectionLeaseRequest_AutoDeny", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 自动拒绝 - 超时.
        /// </summary>
        internal static string ConnectionLeaseRequestReceivedDialog_AutoDenyTimeout {
            get {
                return ResourceManager.GetString("ConnectionLeaseRequestReceivedDialog_AutoDenyTimeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 收到用户 {0} 发来的请求。.
        /// </summary>
        internal static string ConnectionLeaseRequestReceivedDialog_Header {
            get {
                return ResourceManager.GetString("ConnectionLeaseRequestReceivedDialog_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 正在控制.
        /// </summary>
        internal static string ConnectionLevel_Control {
            get {
                return ResourceManager.GetString("ConnectionLevel_Control", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 正在监视.
        /// </summary>
        internal static string ConnectionLevel_Live_LookIn {
            get {
                return ResourceManager.GetString("ConnectionLevel_Live_LookIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 正在查看 - 高级.
        /// </summary>
        internal static string ConnectionLevel_Normal_High {
            get {
                return ResourceManager.GetString("ConnectionLevel_Normal_High", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 正在查看.
        /// </summary>
        internal static string ConnectionLevel_Normal_Low {
            get {
                return ResourceManager.GetString("ConnectionLevel_Normal_Low", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 正在查看 - 中等.
        /// </summary>
        internal static string ConnectionLevel_Normal_Medium {
            get {
                return ResourceManager.GetString("ConnectionLevel_Normal_Medium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 无法在设备登记表中找到具有ID的设备 {0}。.
        /// </summary>
        internal static string ConnectionManager__UnableToFindDeviceWithId0 {
            get {
                return ResourceManager.GetString("ConnectionManager__UnableToFindDeviceWithId0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 无法为设备 {0} 检索设备连接。.
        /// </summary>
        internal static string ConnectionManager_UnableToRetrieveDeviceConnection {
            get {
                return ResourceManager.GetString("ConnectionManager_UnableToRetrieveDeviceConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 拒绝.
        /// </summary>
        internal static string ConnectionTransferDenied {
            get {
                return ResourceManager.GetString("ConnectionTransferDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 请求从 {0} 转让 - 已超时.
        /// </summary>
        internal static string ConnectionTransferRequestTimedOut {
            get {
                return ResourceManager.GetString("ConnectionTransferRequestTimedOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 选项卡标题：通讯簿.
        /// </summary>
        internal static string Controller_AddressBook {
            get {
                return ResourceManager.GetString("Controller_AddressBook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 选项卡标题：批量任务.
        /// </summary>
        internal static string Controller_BulkTasks {
            get {
                return ResourceManager.GetString("Controller_BulkTasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 选项卡标题：配置.
        /// </summary>
        internal static string Controller_Configuration {
            get {
                return ResourceManager.GetString("Controller_Configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 选项卡标题：设备功能.
        /// </summary>
        internal static string Controller_DeviceCapabilities {
            get {
                return ResourceManager.GetString("Controller_DeviceCapabilities", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  选项卡标题：磁盘分析.
        /// </summary>
        internal static string Controller_DiskAnalysis {
            get {
                return ResourceManager.GetString("Controller_DiskAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 选项卡标题：投票服务.
        /// </summary>
        internal static string Controller_PollingServiceTab {
            get {
                return ResourceManager.GetString("Controller_PollingServiceTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 控制器.
        /// </summary>
        internal static string ControllerPanel_Controller {
            get {
                return ResourceManager.GetString("ControllerPanel_Controller", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 自定义字符串.
        /// </summary>
        internal static string CustomizedString {
            get {
                return ResourceManager.GetString("CustomizedString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 未找到结束引用。.
        /// </summary>
        internal static string CVSImporter_EndQuoteNotFound {
            get {
                return ResourceManager.GetString("CVSImporter_EndQuoteNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 无效的字符序列。.
        /// </summary>
        internal static string CVSImporter_InvalidCharacterSequence {
            get {
                return ResourceManager.GetString("CVSImporter_InvalidCharacterSequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 起始索引无效。.
        /// </summary>
        internal static string CVSImporter_InvalidStartIndex {
            get {
                return ResourceManager.GetString("CVSImporter_InvalidStartIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 认证.
        /// </summary>
        internal static string DatabaseTaskDialog_Authentication {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_Authentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 备份分析仪实例，以将其恢复到之前的版本。.
        /// </summary>
        internal static string DatabaseTaskDialog_BackupNotes {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_BackupNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 备份分析仪实例，以将其恢复到之前的版本。未选择分析仪实例。.
        /// </summary>
        internal static string DatabaseTaskDialog_BackupNotesNoInstance {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_BackupNotesNoInstance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 立即完成.
        /// </summary>
        internal static string DatabaseTaskDialog_BackupNow {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_BackupNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 输入备份的名称。.
        /// </summary>
        internal static string DatabaseTaskDialog_DatabaseBackupName {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_DatabaseBackupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 发生了其他软件无法处理的错误。.
        /// </summary>
        internal static string DatabaseTaskDialog_DatabaseExceptionOccured {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_DatabaseExceptionOccured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 默认认证.
        /// </summary>
        internal static string DatabaseTaskDialog_DefaultAuthentication {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_DefaultAuthentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 选择备份的名称。.
        /// </summary>
        internal static string DatabaseTaskDialog_MissingDatabaseBackupName {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_MissingDatabaseBackupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 备份.
        /// </summary>
        internal static string DatabaseTaskDialog_RestoreDatabaseBackupName {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_RestoreDatabaseBackupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 备份分析仪实例，以将其恢复到之前的版本。.
        /// </summary>
        internal static string DatabaseTaskDialog_RestoreNotes {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_RestoreNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 备份分析仪实例，以将其恢复到之前的版本。未选择分析仪实例。.
        /// </summary>
        internal static string DatabaseTaskDialog_RestoreNotesNoInstance {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_RestoreNotesNoInstance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 立即还原.
        /// </summary>
        internal static string DatabaseTaskDialog_RestoreNow {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_RestoreNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 无法移动 ID {0} 的设备文件夹。 .
        /// </summary>
        internal static string DataServiceDirectory_FailedToMoveDeviceFolder {
            get {
                return ResourceManager.GetString("DataServiceDirectory_FailedToMoveDeviceFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 无法删除ID为 {0} 的设备文件夹。此设备的导出和导出文件可能存在于系统上。 .
        /// </summary>
        internal static string DataServiceDirectory_UnableToDeleteDeviceFolder {
            get {
                return ResourceManager.GetString("DataServiceDirectory_UnableToDeleteDeviceFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 无法更新ID为 {0} 的用户。 .
        /// </summary>
        internal static string DataServiceGroupsAndUser_UnableToUpdateUser {
            get {
                return ResourceManager.GetString("DataServiceGroupsAndUser_UnableToUpdateUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} 的夹紧 {1}。.
        /// </summary>
        internal static string DataServiceUnitTest_UnableToClearDataTable {
            get {
                return ResourceManager.GetString("DataServiceUnitTest_UnableToClearDataTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 取消配置.
        /// </summary>
        internal static string DeviceCameraConfigForm_ConfirmCancel_Caption {
            get {
                return ResourceManager.GetString("DeviceCameraConfigForm_ConfirmCancel_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 确定取消吗？关闭这个窗口会丢弃你的改动。.
        /// </summary>
        internal static string DeviceCameraConfigForm_ConfirmCancel_Message {
            get {
                return ResourceManager.GetString("DeviceCameraConfigForm_ConfirmCancel_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 重新启动摄像机.
        /// </summary>
        internal static string DeviceCameraConfigForm_ConfirmReboot_Caption {
            get {
                return ResourceManager.GetString("DeviceCameraConfigForm_ConfirmReboot_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 请确认是否要重新启动摄像机{0}.
        /// </summary>
        internal static string DeviceCameraConfigForm_ConfirmReboot_Message {
            get {
                return ResourceManager.GetString("DeviceCameraConfigForm_ConfirmReboot_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 摄像机配置收到意外的配置值“{0}”（类型： {1}）。.
        /// </summary>
        internal static string DeviceCameraConfigurator_UnexpectedConfigArg {
            get {
                return ResourceManager.GetString("DeviceCameraConfigurator_UnexpectedConfigArg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 找不到 ID 为 {0} 的摄像机。.
        /// </summary>
        internal static string DeviceCameraManager_CameraNotFound {
            get {
                return ResourceManager.GetString("DeviceCameraManager_CameraNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 找不到Id为 {0} 的分析仪。 .
        /// </summary>
        internal static string DeviceCameraManager_DeviceNotFound {
            get {
                return ResourceManager.GetString("DeviceCameraManager_DeviceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 在摄像机管理器中找不到ID为 {0} 的摄像机配置流程。.
        /// </summary>
        internal static string DeviceCameraManager_SequenceNotFound {
            get {
                return ResourceManager.GetString("DeviceCameraManager_SequenceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 连接级别:.
        /// </summary>
        internal static string DeviceCapabilities_ConnectionLevel {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ConnectionLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 固件:.
        /// </summary>
        internal static string DeviceCapabilities_Firmware {
            get {
                return ResourceManager.GetString("DeviceCapabilities_Firmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 以下数字描述了设备的功能：.
        /// </summary>
        internal static string DeviceCapabilities_Header {
            get {
                return ResourceManager.GetString("DeviceCapabilities_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最大控制:.
        /// </summary>
        internal static string DeviceCapabilities_MaxControl {
            get {
                return ResourceManager.GetString("DeviceCapabilities_MaxControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最大监视:.
        /// </summary>
        internal static string DeviceCapabilities_MaxLiveLookin {
            get {
                return ResourceManager.GetString("DeviceCapabilities_MaxLiveLookin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最大查看:.
        /// </summary>
        internal static string DeviceCapabilities_MaxNormal {
            get {
                return ResourceManager.GetString("DeviceCapabilities_MaxNormal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 测试连接.
        /// </summary>
        internal static string DeviceConnection_TestConnection {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 测试连接结果.
        /// </summary>
        internal static string DeviceConnection_TestConnectionPopupTitle {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionPopupTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 测试失败。未建立连接。.
        /// </summary>
        internal static string DeviceConnection_TestConnectionResultsFail0 {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionResultsFail0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 已达到最大连接数.
        /// </summary>
        internal static string DeviceConnection_TestConnectionResultsMaxConnectionReached {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionResultsMaxConnectionReached", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 测试已通过。已成功建立连接。.
        /// </summary>
        internal static string DeviceConnection_TestConnectionResultsPass0 {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionResultsPass0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 测试连接.
        /// </summary>
        internal static string DeviceConnection_TestConnectionResultsTitle {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionResultsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 设备已经设置为当前IP地址.
        /// </summary>
        internal static string DeviceConnection_Update_SameDeviceAddress {
            get {
                return ResourceManager.GetString("DeviceConnection_Update_SameDeviceAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 无法用新的IP地址至: {0}连接设备。.
        /// </summary>
        internal static string DeviceConnection_Update_UnableToConnect {
            get {
                return ResourceManager.GetString("DeviceConnection_Update_UnableToConnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 正在更新设备.
        /// </summary>
        internal static string DeviceConnection_UpdatingDevice {
            get {
                return ResourceManager.GetString("DeviceConnection_UpdatingDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 摄像机数量:.
        /// </summary>
        internal static string DeviceDetails_CameraQty {
            get {
                return ResourceManager.GetString("DeviceDetails_CameraQty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 城市:.
        /// </summary>
        internal static string DeviceDetails_City {
            get {
                return ResourceManager.GetString("DeviceDetails_City", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 联系方式:.
        /// </summary>
        internal static string DeviceDetails_ContactInfo {
            get {
                return ResourceManager.GetString("DeviceDetails_ContactInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 注释:.
        /// </summary>
        internal static string DeviceDetails_Notes {
            get {
                return ResourceManager.GetString("DeviceDetails_Notes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 区域:.
        /// </summary>
        internal static string DeviceDetails_Region {
            get {
                return ResourceManager.GetString("DeviceDetails_Region", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 州:.
        /// </summary>
        internal static string DeviceDetails_State {
            get {
                return ResourceManager.GetString("DeviceDetails_State", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 街道:.
        /// </summary>
        internal static string DeviceDetails_Street {
            get {
                return ResourceManager.GetString("DeviceDetails_Street", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 邮编:.
        /// </summary>
        internal static string DeviceDetails_Zip {
            get {
                return ResourceManager.GetString("DeviceDetails_Zip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 设备不存在或尚未从服务器下载。请重试新建立的连接。.
        /// </summary>
        internal static string DeviceNotFound {
            get {
                return ResourceManager.GetString("DeviceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 调用SDK时出错.
        /// </summary>
        internal static string DeviceSearchTask_ErrorCallingSDK {
            get {
                return ResourceManager.GetString("DeviceSearchTask_ErrorCallingSDK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 遇到错误.
        /// </summary>
        internal static string DeviceSearchTask_ErrorEncountered {
            get {
                return ResourceManager.GetString("DeviceSearchTask_ErrorEncountered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 搜索结果正在处理中。.
        /// </summary>
        internal static string DeviceSearchTask_SearchResultsBeingProcessed {
            get {
                return ResourceManager.GetString("DeviceSearchTask_SearchResultsBeingProcessed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 设备本地日期时间.
        /// </summary>
        internal static string Diagnostic__RlmDateTime {
            get {
                return ResourceManager.GetString("Diagnostic__RlmDateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 归档状态.
        /// </summary>
        internal static string Diagnostic_ArchiveStatus {
            get {
                return ResourceManager.GetString("Diagnostic_ArchiveStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 归档剩余时间.
        /// </summary>
        internal static string Diagnostic_ArchiveTimeLeft {
            get {
                return ResourceManager.GetString("Diagnostic_ArchiveTimeLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 连接状态.
        /// </summary>
        internal static string Diagnostic_ConnectedStatus {
            get {
                return ResourceManager.GetString("Diagnostic_ConnectedStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 当前报警图.
        /// </summary>
        internal static string Diagnostic_CurrentAlarmMap {
            get {
                return ResourceManager.GetString("Diagnostic_CurrentAlarmMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 当前时间。.
        /// </summary>
        internal static string Diagnostic_CurrentTime {
            get {
                return ResourceManager.GetString("Diagnostic_CurrentTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 当前视频丢失图.
        /// </summary>
        internal static string Diagnostic_CurrentVideoLossMap {
            get {
                return ResourceManager.GetString("Diagnostic_CurrentVideoLossMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 磁盘容量.
        /// </summary>
        internal static string Diagnostic_DiskCapacity {
            get {
                return ResourceManager.GetString("Diagnostic_DiskCapacity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 硬盘健康.
        /// </summary>
        internal static string Diagnostic_DiskHealth {
            get {
                return ResourceManager.GetString("Diagnostic_DiskHealth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 磁盘温度（°C）.
        /// </summary>
        internal static string Diagnostic_DiskTemperaturesCelsius {
            get {
                return ResourceManager.GetString("Diagnostic_DiskTemperaturesCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 磁盘温度（°F）.
        /// </summary>
        internal static string Diagnostic_DiskTemperaturesFahrenheit {
            get {
                return ResourceManager.GetString("Diagnostic_DiskTemperaturesFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 风扇状态.
        /// </summary>
        internal static string Diagnostic_FanStatus {
            get {
                return ResourceManager.GetString("Diagnostic_FanStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP 地址 .
        /// </summary>
        internal static string Diagnostic_IPAddress {
            get {
                return ResourceManager.GetString("Diagnostic_IPAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最后轮询.
        /// </summary>
        internal static string Diagnostic_LastPolling {
            get {
                return ResourceManager.GetString("Diagnostic_LastPolling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MAC 地址 .
        /// </summary>
        internal static string Diagnostic_MACAddress {
            get {
                return ResourceManager.GetString("Diagnostic_MACAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 型号 名称.
        /// </summary>
        internal static string Diagnostic_ModelName {
            get {
                return ResourceManager.GetString("Diagnostic_ModelName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 连接数量.
        /// </summary>
        internal static string Diagnostic_NoOfConnections {
            get {
                return ResourceManager.GetString("Diagnostic_NoOfConnections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 天数已存储.
        /// </summary>
        internal static string Diagnostic_NoOfDaysStored {
            get {
                return ResourceManager.GetString("Diagnostic_NoOfDaysStored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 上电时间.
        /// </summary>
        internal static string Diagnostic_PowerOnDuration {
            get {
                return ResourceManager.GetString("Diagnostic_PowerOnDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 记录的持续时间.
        /// </summary>
        internal static string Diagnostic_RecordDuration {
            get {
                return ResourceManager.GetString("Diagnostic_RecordDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 记录结束时间.
        /// </summary>
        internal static string Diagnostic_RecordEndTime {
            get {
                return ResourceManager.GetString("Diagnostic_RecordEndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 记录开始时间.
        /// </summary>
        internal static string Diagnostic_RecordStartTime {
            get {
                return ResourceManager.GetString("Diagnostic_RecordStartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 记录状态.
        /// </summary>
        internal static string Diagnostic_RecordStatus {
            get {
                return ResourceManager.GetString("Diagnostic_RecordStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 记录剩余时间.
        /// </summary>
        internal static string Diagnostic_RecordTimeLeft {
            get {
                return ResourceManager.GetString("Diagnostic_RecordTimeLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 序列号.
        /// </summary>
        internal static string Diagnostic_SerialNumber {
            get {
                return ResourceManager.GetString("Diagnostic_SerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 软件 版本 .
        /// </summary>
        internal static string Diagnostic_SWVersion {
            get {
                return ResourceManager.GetString("Diagnostic_SWVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 系统健康.
        /// </summary>
        internal static string Diagnostic_SystemHealth {
            get {
                return ResourceManager.GetString("Diagnostic_SystemHealth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 系统温度（°C）.
        /// </summary>
        internal static string Diagnostic_SystemTemperatureCelsius {
            get {
                return ResourceManager.GetString("Diagnostic_SystemTemperatureCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 系统温度（°F）.
        /// </summary>
        internal static string Diagnostic_SystemTemperatureFahrenheit {
            get {
                return ResourceManager.GetString("Diagnostic_SystemTemperatureFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 无法更改节点的权限。请稍后再试..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_CannotChangeNodePermission {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_CannotChangeNodePermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 无法转换属性。请稍后再试..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_CannotConvertPropertyType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_CannotConvertPropertyType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 尝试操作配置时系统出错，无法装载配置。请稍后再试..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_CannotLoadConfiguration {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_CannotLoadConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 无法保存配置。请稍后再试..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ConfigurationNotSaved {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ConfigurationNotSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 找不到Data Service代码。请参阅应用程序级别的诊断日志。.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_DataServiceCodeNotFound {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_DataServiceCodeNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 连接管理器中的设备ID为空。请参阅应用程序级别的诊断日志。.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_DeviceIdIsNull {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_DeviceIdIsNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 分析磁盘时出错.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ErrorDiskAnalysis {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ErrorDiskAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 解析句子时出错。无法创建附加。.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ErrorParsingSentenceBuilder {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ErrorParsingSentenceBuilder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 超出了范围.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_IndexOutOfBounds {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_IndexOutOfBounds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 动态UI：无法初始化用户节点。.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InitUser {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InitUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 访问令牌无效.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InvalidAccessToken {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidAccessToken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 内置数据传递本地环境中使用的参数无效。检查应用程序调用数据服务是否正确。.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InvalidArguments {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidArguments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 无法授予有效的权限。请稍后再试..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InvalidPermission {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 在数据库中查找缓存数据引发异常。请参阅应用程序级诊断。.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InvalidPixelCache {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidPixelCache", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 摄像机{0}捕捉仪本地录制问题是：没有端时间.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_LocalRecordingError_NoEndTime {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_LocalRecordingError_NoEndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 指定应用程序的模式状态无效。查看应用程序数据输入..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ModelStateConflict {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ModelStateConflict", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 节点名称不匹配。请稍后再试..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NodeNameMismatch {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NodeNameMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 找不到节点。请稍后再试..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NodeNotFound {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NodeNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 标签节点类型不匹配。请稍后再试..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NodeTypeMismatch {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NodeTypeMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 动态用户界面配置重写处理程序不支持重写支持已启用的节点。不支持重写的节点： .
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NoOverrideSupport {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NoOverrideSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 数据无法转换为字符串。请参阅应用程序级诊断。.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NullStringConversion {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NullStringConversion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 指定的节点权限是只读的，不能修改。请稍后再试..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ReadOnlyPermission {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ReadOnlyPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 服务器未初始化。.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ServerNotInitialized {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ServerNotInitialized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 拼接管理未闯允许服务器登录。请稍后再试..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_SplitterManagerNotAttached {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_SplitterManagerNotAttached", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 表映射均匀，检查应用程序代码。.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_TableMappingIsNotEven {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_TableMappingIsNotEven", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 意外情况 {0}。请重试操作。.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_Unexpected {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_Unexpected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 无法处理数据服务代码。请参阅应用程序级别的诊断日志。.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledDataServiceCode {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledDataServiceCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 不能处理处理远程设备的编码。参考应用程序级诊断仪。.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledDeviceType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledDeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 动态UI：无法处理事件处理代码。请参阅应用程序级诊断。.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledEventCode {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledEventCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 节点类型不明确。分析节点类型： .
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledNodeType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledNodeType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 任务类型处理。请参阅应用程序级诊断。.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledTaskType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledTaskType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 无法处理指定的值。请稍后再试..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledValue {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 录像类型处理。请参阅应用程序级诊断。.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledVideoclipType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledVideoclipType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 节点类型未知标签。请稍后再试..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnknownNodeType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnknownNodeType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 不支持能力类型。请参阅应用程序级诊断。.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnsupportedCapabilityType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnsupportedCapabilityType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 不支持远程设备类型。请参阅应用程序级诊断。.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnsupportedDeviceType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnsupportedDeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 用户身份无效。.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UserIdNotFound {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UserIdNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 用户ID与访问令牌不匹配。建议登录再试..
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UserIdNotMatch {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UserIdNotMatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 未找到用户名，检查输入的用户名后重试。.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UsernameNotFound {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UsernameNotFound", resourceCulture);
            }
        }
    }
}
