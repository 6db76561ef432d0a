namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_zh_tw {

        /// <summary>
        ///   Looks up a localized string similar to Minutes.
        /// </summary>
        internal static string Common_Minutes {
            get {
                return ResourceManager.GetString("Common_Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 缺少設備.
        /// </summary>
        internal static string Common_MissingDeviceTitle {
            get {
                return ResourceManager.GetString("Common_MissingDeviceTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 您缺少一台設備來完成此工作。請選擇一台設備！.
        /// </summary>
        internal static string Common_MissingMessage {
            get {
                return ResourceManager.GetString("Common_MissingMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 缺少設備密碼. 請輸入裝置密碼！.
        /// </summary>
        internal static string Common_MissingPassword {
            get {
                return ResourceManager.GetString("Common_MissingPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 缺少對話框.
        /// </summary>
        internal static string Common_MissingTitle {
            get {
                return ResourceManager.GetString("Common_MissingTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 缺少設備的用戶名. 請輸入設備的用戶名！.
        /// </summary>
        internal static string Common_MissingUsername {
            get {
                return ResourceManager.GetString("Common_MissingUsername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 動作.
        /// </summary>
        internal static string Common_Motion {
            get {
                return ResourceManager.GetString("Common_Motion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 不適用.
        /// </summary>
        internal static string Common_NA {
            get {
                return ResourceManager.GetString("Common_NA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 姓名.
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
        ///   Looks up a localized string similar to 無.
        /// </summary>
        internal static string Common_None {
            get {
                return ResourceManager.GetString("Common_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 確定.
        /// </summary>
        internal static string Common_OK {
            get {
                return ResourceManager.GetString("Common_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 密碼.
        /// </summary>
        internal static string Common_Password {
            get {
                return ResourceManager.GetString("Common_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 權限.
        /// </summary>
        internal static string Common_Permissions {
            get {
                return ResourceManager.GetString("Common_Permissions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 電話.
        /// </summary>
        internal static string Common_Phone {
            get {
                return ResourceManager.GetString("Common_Phone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 播放.
        /// </summary>
        internal static string Common_Playback {
            get {
                return ResourceManager.GetString("Common_Playback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 請稍候....
        /// </summary>
        internal static string Common_PleaseWait {
            get {
                return ResourceManager.GetString("Common_PleaseWait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 雲台.
        /// </summary>
        internal static string Common_PTZ {
            get {
                return ResourceManager.GetString("Common_PTZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  雲台自動平移.
        /// </summary>
        internal static string Common_PTZAutoPan {
            get {
                return ResourceManager.GetString("Common_PTZAutoPan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 雲台焦距.
        /// </summary>
        internal static string Common_PTZFocus {
            get {
                return ResourceManager.GetString("Common_PTZFocus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 雲台光圈.
        /// </summary>
        internal static string Common_PTZIris {
            get {
                return ResourceManager.GetString("Common_PTZIris", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 雲台變焦.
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
        ///   Looks up a localized string similar to 重命名.
        /// </summary>
        internal static string Common_Rename {
            get {
                return ResourceManager.GetString("Common_Rename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 重置.
        /// </summary>
        internal static string Common_Reset {
            get {
                return ResourceManager.GetString("Common_Reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 恢復數據庫....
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
        ///   Looks up a localized string similar to 保存....
        /// </summary>
        internal static string Common_SaveDot {
            get {
                return ResourceManager.GetString("Common_SaveDot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 時間表.
        /// </summary>
        internal static string Common_Schedule {
            get {
                return ResourceManager.GetString("Common_Schedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 計劃時間.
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
        ///   Looks up a localized string similar to 搜索所有.
        /// </summary>
        internal static string Common_SearchAll {
            get {
                return ResourceManager.GetString("Common_SearchAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second.
        /// </summary>
        internal static string Common_Second {
            get {
                return ResourceManager.GetString("Common_Second", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seconds.
        /// </summary>
        internal static string Common_Seconds {
            get {
                return ResourceManager.GetString("Common_Seconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 服務器 URL.
        /// </summary>
        internal static string Common_ServerURL {
            get {
                return ResourceManager.GetString("Common_ServerURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 設定.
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
        ///   Looks up a localized string similar to 來源.
        /// </summary>
        internal static string Common_Source {
            get {
                return ResourceManager.GetString("Common_Source", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 開始時間.
        /// </summary>
        internal static string Common_StartTime {
            get {
                return ResourceManager.GetString("Common_StartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 狀態.
        /// </summary>
        internal static string Common_Status {
            get {
                return ResourceManager.GetString("Common_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 任務.
        /// </summary>
        internal static string Common_Task {
            get {
                return ResourceManager.GetString("Common_Task", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 任務.
        /// </summary>
        internal static string Common_Tasks {
            get {
                return ResourceManager.GetString("Common_Tasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 測試.
        /// </summary>
        internal static string Common_Test {
            get {
                return ResourceManager.GetString("Common_Test", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 時間.
        /// </summary>
        internal static string Common_Time {
            get {
                return ResourceManager.GetString("Common_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 標題.
        /// </summary>
        internal static string Common_Title {
            get {
                return ResourceManager.GetString("Common_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 標題:.
        /// </summary>
        internal static string Common_TitleLabel {
            get {
                return ResourceManager.GetString("Common_TitleLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 至.
        /// </summary>
        internal static string Common_ToLabel {
            get {
                return ResourceManager.GetString("Common_ToLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 無法聯繫設備. 請稍後重試.
        /// </summary>
        internal static string Common_UnableToConnect {
            get {
                return ResourceManager.GetString("Common_UnableToConnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 設備類型 &apos;{0}&apos; 無法處理 &apos;{1}&apos; 類型.
        /// </summary>
        internal static string Common_UnhandledDeviceType {
            get {
                return ResourceManager.GetString("Common_UnhandledDeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 升級固件.
        /// </summary>
        internal static string Common_UploadFirmware {
            get {
                return ResourceManager.GetString("Common_UploadFirmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 用戶管理.
        /// </summary>
        internal static string Common_UserManagement {
            get {
                return ResourceManager.GetString("Common_UserManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 用戶名.
        /// </summary>
        internal static string Common_UserName {
            get {
                return ResourceManager.GetString("Common_UserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 帳戶名稱:.
        /// </summary>
        internal static string Common_UsernameLabel {
            get {
                return ResourceManager.GetString("Common_UsernameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 用戶.
        /// </summary>
        internal static string Common_Users {
            get {
                return ResourceManager.GetString("Common_Users", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 視頻搜失.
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
        ///   Looks up a localized string similar to 縮小.
        /// </summary>
        internal static string Common_ZoomOut {
            get {
                return ResourceManager.GetString("Common_ZoomOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 單擊獲取設備當前配置.
        /// </summary>
        internal static string ConfigTabPage_ClickOnGet {
            get {
                return ResourceManager.GetString("ConfigTabPage_ClickOnGet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 加載設備配置. 請稍候....
        /// </summary>
        internal static string ConfigTabPage_ConfigurationReloading {
            get {
                return ResourceManager.GetString("ConfigTabPage_ConfigurationReloading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存設備配置. 請稍候....
        /// </summary>
        internal static string ConfigTabPage_ConfigurationSaving {
            get {
                return ResourceManager.GetString("ConfigTabPage_ConfigurationSaving", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 獲取.
        /// </summary>
        internal static string ConfigTabPage_Get {
            get {
                return ResourceManager.GetString("ConfigTabPage_Get", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 粘貼.
        /// </summary>
        internal static string ConfigTabPage_Paste {
            get {
                return ResourceManager.GetString("ConfigTabPage_Paste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 正在獲取設備的當前配置....
        /// </summary>
        internal static string ConfigTabPage_ReloadingConfiguration {
            get {
                return ResourceManager.GetString("ConfigTabPage_ReloadingConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 恢復.
        /// </summary>
        internal static string ConfigTabPage_Restore {
            get {
                return ResourceManager.GetString("ConfigTabPage_Restore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 正在發送配置....
        /// </summary>
        internal static string ConfigTabPage_SavingConfiguration {
            get {
                return ResourceManager.GetString("ConfigTabPage_SavingConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 無法加載設置.
        /// </summary>
        internal static string ConfigTabPage_UnableToLoadDeviceConfiguration {
            get {
                return ResourceManager.GetString("ConfigTabPage_UnableToLoadDeviceConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 設備. 沒有開放的連接 .
        /// </summary>
        internal static string ConnectionAttempt_DeviceNoOpenConnections {
            get {
                return ResourceManager.GetString("ConnectionAttempt_DeviceNoOpenConnections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 設備無法聯繫. 請稍後重試.
        /// </summary>
        internal static string ConnectionAttempt_DeviceUnreachable {
            get {
                return ResourceManager.GetString("ConnectionAttempt_DeviceUnreachable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 連接被拒絕或在預定義的時間內無迴應.
        /// </summary>
        internal static string ConnectionLeaseRequest_AutoDeny {
            get {
                return ResourceManager.GetString("ConnectionLeaseRequest_AutoDeny", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 請求將在 {0} 秒內過時. 然後，連接優先級將自動降低.
        /// </summary>
        internal static string ConnectionLeaseRequestReceivedDialog_AutoDenyTimeout {
            get {
                return ResourceManager.GetString("ConnectionLeaseRequestReceivedDialog_AutoDenyTimeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 來自 {0} 的請求.
        /// </summary>
        internal static string ConnectionLeaseRequestReceivedDialog_Header {
            get {
                return ResourceManager.GetString("ConnectionLeaseRequestReceivedDialog_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 控制.
        /// </summary>
        internal static string ConnectionLevel_Control {
            get {
                return ResourceManager.GetString("ConnectionLevel_Control", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 實時監看.
        /// </summary>
        internal static string ConnectionLevel_Live_LookIn {
            get {
                return ResourceManager.GetString("ConnectionLevel_Live_LookIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 普通高.
        /// </summary>
        internal static string ConnectionLevel_Normal_High {
            get {
                return ResourceManager.GetString("ConnectionLevel_Normal_High", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 普通低.
        /// </summary>
        internal static string ConnectionLevel_Normal_Low {
            get {
                return ResourceManager.GetString("ConnectionLevel_Normal_Low", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 普通中.
        /// </summary>
        internal static string ConnectionLevel_Normal_Medium {
            get {
                return ResourceManager.GetString("ConnectionLevel_Normal_Medium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 無法找到ID： {0} 的設備. 請稍後重試.
        /// </summary>
        internal static string ConnectionManager__UnableToFindDeviceWithId0 {
            get {
                return ResourceManager.GetString("ConnectionManager__UnableToFindDeviceWithId0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 獲取設備的連接. 請稍後重試.
        /// </summary>
        internal static string ConnectionManager_UnableToRetrieveDeviceConnection {
            get {
                return ResourceManager.GetString("ConnectionManager_UnableToRetrieveDeviceConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 適配器 &apos;{0}&apos; 拒絕 &apos;{1}&apos; 傳輸要求.
        /// </summary>
        internal static string ConnectionTransferDenied {
            get {
                return ResourceManager.GetString("ConnectionTransferDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 適配器 &apos;{0}&apos; 發送 &apos;{1}&apos; 傳輸要求, 請求超時.
        /// </summary>
        internal static string ConnectionTransferRequestTimedOut {
            get {
                return ResourceManager.GetString("ConnectionTransferRequestTimedOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 通訊錄.
        /// </summary>
        internal static string Controller_AddressBook {
            get {
                return ResourceManager.GetString("Controller_AddressBook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 大量任務.
        /// </summary>
        internal static string Controller_BulkTasks {
            get {
                return ResourceManager.GetString("Controller_BulkTasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 組態.
        /// </summary>
        internal static string Controller_Configuration {
            get {
                return ResourceManager.GetString("Controller_Configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 設備能力.
        /// </summary>
        internal static string Controller_DeviceCapabilities {
            get {
                return ResourceManager.GetString("Controller_DeviceCapabilities", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk Analysis.
        /// </summary>
        internal static string Controller_DiskAnalysis {
            get {
                return ResourceManager.GetString("Controller_DiskAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 輪詢服務.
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
        ///   Looks up a localized string similar to 自定義.
        /// </summary>
        internal static string CustomizedString {
            get {
                return ResourceManager.GetString("CustomizedString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 没有找到结束引号.
        /// </summary>
        internal static string CVSImporter_EndQuoteNotFound {
            get {
                return ResourceManager.GetString("CVSImporter_EndQuoteNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 无效字符序列.
        /// </summary>
        internal static string CVSImporter_InvalidCharacterSequence {
            get {
                return ResourceManager.GetString("CVSImporter_InvalidCharacterSequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to subject.StartIndex在sourceLine.Length之外.
        /// </summary>
        internal static string CVSImporter_InvalidStartIndex {
            get {
                return ResourceManager.GetString("CVSImporter_InvalidStartIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 認證規範.
        /// </summary>
        internal static string DatabaseTaskDialog_Authentication {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_Authentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 在備份資料庫之前，所有適配器服務將被停止.
        /// </summary>
        internal static string DatabaseTaskDialog_BackupNotes {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_BackupNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 備份資料庫之前，必須先選取實例.
        /// </summary>
        internal static string DatabaseTaskDialog_BackupNotesNoInstance {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_BackupNotesNoInstance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 立即備份.
        /// </summary>
        internal static string DatabaseTaskDialog_BackupNow {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_BackupNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 資料庫備份名稱.
        /// </summary>
        internal static string DatabaseTaskDialog_DatabaseBackupName {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_DatabaseBackupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 資料庫異常發生. 
        ///完整的異常信息：

        ///{0}
        ///.
        /// </summary>
        internal static string DatabaseTaskDialog_DatabaseExceptionOccured {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_DatabaseExceptionOccured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 預設值.
        /// </summary>
        internal static string DatabaseTaskDialog_DefaultAuthentication {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_DefaultAuthentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 缺少資料庫備份名稱.
        /// </summary>
        internal static string DatabaseTaskDialog_MissingDatabaseBackupName {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_MissingDatabaseBackupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 還原資料庫備份名稱.
        /// </summary>
        internal static string DatabaseTaskDialog_RestoreDatabaseBackupName {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_RestoreDatabaseBackupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 還原資料庫之前，所有適配器服務將被停止.
        /// </summary>
        internal static string DatabaseTaskDialog_RestoreNotes {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_RestoreNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 還原資料庫之前，必須先選取實例.
        /// </summary>
        internal static string DatabaseTaskDialog_RestoreNotesNoInstance {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_RestoreNotesNoInstance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 立即還原.
        /// </summary>
        internal static string DatabaseTaskDialog_RestoreNow {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_RestoreNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 無法移動設備資料夾.
        /// </summary>
        internal static string DataServiceDirectory_FailedToMoveDeviceFolder {
            get {
                return ResourceManager.GetString("DataServiceDirectory_FailedToMoveDeviceFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 無法刪除設備文件夾.
        /// </summary>
        internal static string DataServiceDirectory_UnableToDeleteDeviceFolder {
            get {
                return ResourceManager.GetString("DataServiceDirectory_UnableToDeleteDeviceFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 不能更新用戶表格. 數據源 {0} 不是 User 值.
        /// </summary>
        internal static string DataServiceGroupsAndUser_UnableToUpdateUser {
            get {
                return ResourceManager.GetString("DataServiceGroupsAndUser_UnableToUpdateUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 無法清楚數據表.
        /// </summary>
        internal static string DataServiceUnitTest_UnableToClearDataTable {
            get {
                return ResourceManager.GetString("DataServiceUnitTest_UnableToClearDataTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 確認取消.
        /// </summary>
        internal static string DeviceCameraConfigForm_ConfirmCancel_Caption {
            get {
                return ResourceManager.GetString("DeviceCameraConfigForm_ConfirmCancel_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 您有未保存的更改.

        ///您確定您想要取消並丟棄更改嗎？.
        /// </summary>
        internal static string DeviceCameraConfigForm_ConfirmCancel_Message {
            get {
                return ResourceManager.GetString("DeviceCameraConfigForm_ConfirmCancel_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 確認重啓.
        /// </summary>
        internal static string DeviceCameraConfigForm_ConfirmReboot_Caption {
            get {
                return ResourceManager.GetString("DeviceCameraConfigForm_ConfirmReboot_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 您有未保存的更改.

        ///您確定您想要重啓並丟棄更改嗎？.
        /// </summary>
        internal static string DeviceCameraConfigForm_ConfirmReboot_Message {
            get {
                return ResourceManager.GetString("DeviceCameraConfigForm_ConfirmReboot_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 意想不到的 &apos;{0}&apos; 配置的參數.
        /// </summary>
        internal static string DeviceCameraConfigurator_UnexpectedConfigArg {
            get {
                return ResourceManager.GetString("DeviceCameraConfigurator_UnexpectedConfigArg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 設備.[{0}] 找不到相機.
        /// </summary>
        internal static string DeviceCameraManager_CameraNotFound {
            get {
                return ResourceManager.GetString("DeviceCameraManager_CameraNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 設備.[{0}] 不存在.
        /// </summary>
        internal static string DeviceCameraManager_DeviceNotFound {
            get {
                return ResourceManager.GetString("DeviceCameraManager_DeviceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 設備.[{0}] 找不到相機定序.
        /// </summary>
        internal static string DeviceCameraManager_SequenceNotFound {
            get {
                return ResourceManager.GetString("DeviceCameraManager_SequenceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最大連接.
        /// </summary>
        internal static string DeviceCapabilities_ConnectionLevel {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ConnectionLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 固件版本.
        /// </summary>
        internal static string DeviceCapabilities_Firmware {
            get {
                return ResourceManager.GetString("DeviceCapabilities_Firmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 設備能力.
        /// </summary>
        internal static string DeviceCapabilities_Header {
            get {
                return ResourceManager.GetString("DeviceCapabilities_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最大控制.
        /// </summary>
        internal static string DeviceCapabilities_MaxControl {
            get {
                return ResourceManager.GetString("DeviceCapabilities_MaxControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MaxLookIn.
        /// </summary>
        internal static string DeviceCapabilities_MaxLiveLookin {
            get {
                return ResourceManager.GetString("DeviceCapabilities_MaxLiveLookin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最大正常.
        /// </summary>
        internal static string DeviceCapabilities_MaxNormal {
            get {
                return ResourceManager.GetString("DeviceCapabilities_MaxNormal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 測試連接.
        /// </summary>
        internal static string DeviceConnection_TestConnection {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 測試連接.
        /// </summary>
        internal static string DeviceConnection_TestConnectionPopupTitle {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionPopupTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 發送連接的設備出了問題.
        /// </summary>
        internal static string DeviceConnection_TestConnectionResultsFail0 {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionResultsFail0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 已連接的設備不允許更多的連接.
        /// </summary>
        internal static string DeviceConnection_TestConnectionResultsMaxConnectionReached {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionResultsMaxConnectionReached", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 設備連接.
        /// </summary>
        internal static string DeviceConnection_TestConnectionResultsPass0 {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionResultsPass0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 設備連接.
        /// </summary>
        internal static string DeviceConnection_TestConnectionResultsTitle {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionResultsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 設備地址 &apos;{0}&apos; 已被另一個設備使用, 將無法更新設備.
        /// </summary>
        internal static string DeviceConnection_Update_SameDeviceAddress {
            get {
                return ResourceManager.GetString("DeviceConnection_Update_SameDeviceAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 無法聯繫設備 &apos;{0}&apos; . 無法更新該設備.
        /// </summary>
        internal static string DeviceConnection_Update_UnableToConnect {
            get {
                return ResourceManager.GetString("DeviceConnection_Update_UnableToConnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 在更新設備時出現錯誤. 錯誤消息:

        ///{0}.
        /// </summary>
        internal static string DeviceConnection_UpdatingDevice {
            get {
                return ResourceManager.GetString("DeviceConnection_UpdatingDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 相機量.
        /// </summary>
        internal static string DeviceDetails_CameraQty {
            get {
                return ResourceManager.GetString("DeviceDetails_CameraQty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 城市.
        /// </summary>
        internal static string DeviceDetails_City {
            get {
                return ResourceManager.GetString("DeviceDetails_City", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 聯絡方式.
        /// </summary>
        internal static string DeviceDetails_ContactInfo {
            get {
                return ResourceManager.GetString("DeviceDetails_ContactInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 備注.
        /// </summary>
        internal static string DeviceDetails_Notes {
            get {
                return ResourceManager.GetString("DeviceDetails_Notes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 地區.
        /// </summary>
        internal static string DeviceDetails_Region {
            get {
                return ResourceManager.GetString("DeviceDetails_Region", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 州.
        /// </summary>
        internal static string DeviceDetails_State {
            get {
                return ResourceManager.GetString("DeviceDetails_State", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 街道.
        /// </summary>
        internal static string DeviceDetails_Street {
            get {
                return ResourceManager.GetString("DeviceDetails_Street", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 郵政編碼.
        /// </summary>
        internal static string DeviceDetails_Zip {
            get {
                return ResourceManager.GetString("DeviceDetails_Zip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ID為的設備 &apos;{0}&apos; 並不存在.
        /// </summary>
        internal static string DeviceNotFound {
            get {
                return ResourceManager.GetString("DeviceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 發現適配器遺失或無法確定來自SDK呼叫的結果.
        /// </summary>
        internal static string DeviceSearchTask_ErrorCallingSDK {
            get {
                return ResourceManager.GetString("DeviceSearchTask_ErrorCallingSDK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 繼續試圖發現設備中遇到的錯誤.
        /// </summary>
        internal static string DeviceSearchTask_ErrorEncountered {
            get {
                return ResourceManager.GetString("DeviceSearchTask_ErrorEncountered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 搜索結果正在被處理. 一些設備可能會在服務器存在後發現.
        /// </summary>
        internal static string DeviceSearchTask_SearchResultsBeingProcessed {
            get {
                return ResourceManager.GetString("DeviceSearchTask_SearchResultsBeingProcessed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 日期時間.
        /// </summary>
        internal static string Diagnostic__RlmDateTime {
            get {
                return ResourceManager.GetString("Diagnostic__RlmDateTime", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to 歸檔狀態.
        /// </summary>
        internal static string Diagnostic_ArchiveStatus {
            get {
                return ResourceManager.GetString("Diagnostic_ArchiveStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 剩餘時間.
        /// </summary>
        internal static string Diagnostic_ArchiveTimeLeft {
            get {
                return ResourceManager.GetString("Diagnostic_ArchiveTimeLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 連接狀態.
        /// </summary>
        internal static string Diagnostic_ConnectedStatus {
            get {
                return ResourceManager.GetString("Diagnostic_ConnectedStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 警報的映射.
        /// </summary>
        internal static string Diagnostic_CurrentAlarmMap {
            get {
                return ResourceManager.GetString("Diagnostic_CurrentAlarmMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 當前時間.
        /// </summary>
        internal static string Diagnostic_CurrentTime {
            get {
                return ResourceManager.GetString("Diagnostic_CurrentTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 現有搜失映射.
        /// </summary>
        internal static string Diagnostic_CurrentVideoLossMap {
            get {
                return ResourceManager.GetString("Diagnostic_CurrentVideoLossMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 磁盤容量.
        /// </summary>
        internal static string Diagnostic_DiskCapacity {
            get {
                return ResourceManager.GetString("Diagnostic_DiskCapacity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 磁盤健康.
        /// </summary>
        internal static string Diagnostic_DiskHealth {
            get {
                return ResourceManager.GetString("Diagnostic_DiskHealth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 磁盤溫度（攝氏度）.
        /// </summary>
        internal static string Diagnostic_DiskTemperaturesCelsius {
            get {
                return ResourceManager.GetString("Diagnostic_DiskTemperaturesCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 磁盤溫度（華氏度）.
        /// </summary>
        internal static string Diagnostic_DiskTemperaturesFahrenheit {
            get {
                return ResourceManager.GetString("Diagnostic_DiskTemperaturesFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 風扇狀態.
        /// </summary>
        internal static string Diagnostic_FanStatus {
            get {
                return ResourceManager.GetString("Diagnostic_FanStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP地址.
        /// </summary>
        internal static string Diagnostic_IPAddress {
            get {
                return ResourceManager.GetString("Diagnostic_IPAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最後一次輪詢.
        /// </summary>
        internal static string Diagnostic_LastPolling {
            get {
                return ResourceManager.GetString("Diagnostic_LastPolling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MAC地址.
        /// </summary>
        internal static string Diagnostic_MACAddress {
            get {
                return ResourceManager.GetString("Diagnostic_MACAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 型號名稱.
        /// </summary>
        internal static string Diagnostic_ModelName {
            get {
                return ResourceManager.GetString("Diagnostic_ModelName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 連接數.
        /// </summary>
        internal static string Diagnostic_NoOfConnections {
            get {
                return ResourceManager.GetString("Diagnostic_NoOfConnections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 存儲天數.
        /// </summary>
        internal static string Diagnostic_NoOfDaysStored {
            get {
                return ResourceManager.GetString("Diagnostic_NoOfDaysStored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 電源持續時間.
        /// </summary>
        internal static string Diagnostic_PowerOnDuration {
            get {
                return ResourceManager.GetString("Diagnostic_PowerOnDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 記錄持續時間.
        /// </summary>
        internal static string Diagnostic_RecordDuration {
            get {
                return ResourceManager.GetString("Diagnostic_RecordDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 結束時間.
        /// </summary>
        internal static string Diagnostic_RecordEndTime {
            get {
                return ResourceManager.GetString("Diagnostic_RecordEndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 開始時間.
        /// </summary>
        internal static string Diagnostic_RecordStartTime {
            get {
                return ResourceManager.GetString("Diagnostic_RecordStartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 記錄狀態.
        ///.
        /// </summary>
        internal static string Diagnostic_RecordStatus {
            get {
                return ResourceManager.GetString("Diagnostic_RecordStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 剩餘時間.
        /// </summary>
        internal static string Diagnostic_RecordTimeLeft {
            get {
                return ResourceManager.GetString("Diagnostic_RecordTimeLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 序列號.
        /// </summary>
        internal static string Diagnostic_SerialNumber {
            get {
                return ResourceManager.GetString("Diagnostic_SerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SW版本.
        /// </summary>
        internal static string Diagnostic_SWVersion {
            get {
                return ResourceManager.GetString("Diagnostic_SWVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Health.
        /// </summary>
        internal static string Diagnostic_SystemHealth {
            get {
                return ResourceManager.GetString("Diagnostic_SystemHealth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 系統溫度（攝氏度）.
        /// </summary>
        internal static string Diagnostic_SystemTemperatureCelsius {
            get {
                return ResourceManager.GetString("Diagnostic_SystemTemperatureCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 系統溫度（華氏度）.
        /// </summary>
        internal static string Diagnostic_SystemTemperatureFahrenheit {
            get {
                return ResourceManager.GetString("Diagnostic_SystemTemperatureFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 未能改變節點權限 {0} 至 {1}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_CannotChangeNodePermission {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_CannotChangeNodePermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 無法轉換性能的類型.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_CannotConvertPropertyType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_CannotConvertPropertyType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 無法加載配置文件.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_CannotLoadConfiguration {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_CannotLoadConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 配置未保存.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ConfigurationNotSaved {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ConfigurationNotSaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 在中的數據服務代碼 {0} 找不到.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_DataServiceCodeNotFound {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_DataServiceCodeNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 設備ID不能為null.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_DeviceIdIsNull {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_DeviceIdIsNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 磁盤分析錯誤.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ErrorDiskAnalysis {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ErrorDiskAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 有一個解析錯誤句造詣者.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ErrorParsingSentenceBuilder {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ErrorParsingSentenceBuilder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 超出範圍的數組中的 {0} 指數.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_IndexOutOfBounds {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_IndexOutOfBounds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 用戶對象不能被初始化.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InitUser {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InitUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 無效的訪問令牌.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InvalidAccessToken {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidAccessToken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 無效的參數.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InvalidArguments {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidArguments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 無效的權限.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InvalidPermission {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 無效緩存數據.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_InvalidPixelCache {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidPixelCache", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to localRecordJob.EndTime不能在localRecordJob.StartTime之前.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_LocalRecordingError_NoEndTime {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_LocalRecordingError_NoEndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 數據模式狀態衝突.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ModelStateConflict {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ModelStateConflict", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 被請求的節點 {0} 和節點 {1} 將不匹配.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NodeNameMismatch {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NodeNameMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 無法找到的節點名稱 {0} 在節點層面 {1}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NodeNotFound {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NodeNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 被請求的節點類型 {0} 和節點 {1} 型號 {2} 將不會匹配.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NodeTypeMismatch {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NodeTypeMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 欲求的節點名（{0}）和節點類型（{1}）,伴隨另外的數據 {2} 沒有支持提供.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NoOverrideSupport {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NoOverrideSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 接受轉換到字符串的響應是無效的.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_NullStringConversion {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NullStringConversion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 節點是唯讀的.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ReadOnlyPermission {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ReadOnlyPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 服務器尚未初始化.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_ServerNotInitialized {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ServerNotInitialized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Splitter管理器不作為這個對象的服務夾具.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_SplitterManagerNotAttached {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_SplitterManagerNotAttached", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 表映射必須是偶數.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_TableMappingIsNotEven {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_TableMappingIsNotEven", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 出乎意外的.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_Unexpected {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_Unexpected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 未能處理數據服務碼 &apos;{0}&apos; 在 &apos;{1}&apos;.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledDataServiceCode {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledDataServiceCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 未能處理設備類型 {0} 在 {1}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledDeviceType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledDeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 事件的代碼 &apos;{0}&apos; 沒有處理.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledEventCode {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledEventCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 沒有手到被處理的節點類型 {0}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledNodeType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledNodeType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 未能處理任務類型 {0} 在 {1}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledTaskType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledTaskType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 未能處理的值 {0} 在 {1}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledValue {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 未能處理的視頻類型 {0} 在 {1}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnhandledVideoclipType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledVideoclipType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 無法確定僥爲的節點類型 {0} 在 {1}.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnknownNodeType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnknownNodeType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 不支持的能力類型  &apos;{0}&apos;.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnsupportedCapabilityType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnsupportedCapabilityType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 不支持的設備類型 &apos;{0}&apos;.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UnsupportedDeviceType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnsupportedDeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 在數據服務中的用戶ID {0} 找不到.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UserIdNotFound {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UserIdNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 用戶ID沒有匹配.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UserIdNotMatch {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UserIdNotMatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 在數據服務中發現沒有用戶 {0}  .
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_UsernameNotFound {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UsernameNotFound", resourceCulture);
            }
        }
    }
}
