namespace FenvoBex.TruNav.Common.WSServer {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServerWebServiceSoap", Namespace="http://tempuri.org/")]
    public partial class ServerWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SettingsUserGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SettingsUserUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeaseTransferRequestGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeaseTransferRequestAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeaseTransferRequestDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeaseTransferRequestUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeviceExtendedPropertiesPopulateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiagnosticsAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomViewsPopulateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomViewAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomViewUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomViewDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeaseDeviceGetByLeaseDeviceIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeaseDeviceGetByUserIdAndClientIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeaseDeviceGetByDeviceIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeaseDeviceDeleteExpiredOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeaseDeviceAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeaseDeviceDeleteByLeaseDeviceIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeaseDeviceDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeaseDeviceUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeaseDeviceUpdateHeartBeatOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeaseCameraAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeaseCameraGetByCameraIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeaseCameraGetByLeaseCameraIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeaseCameraGetByLeaseDeviceIdAndCameraIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeaseCameraGetByLeaseDeviceIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeaseCameraDeleteByLeaseCameraIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeaseCameraDeleteByLeaseDeviceIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeaseCameraUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServerStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SettingsServerGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SettingsServerUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeviceFolderAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeviceFolderUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeviceFolderDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GroupsAndUsersPopulateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GroupAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback GroupUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GroupDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotificationsAcknowledgedSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotificationUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotificationsUnacknowledgedCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotificationsUnacknowledgedListOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotificationsAcknowledgeAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotificationsAcknowledgeAllForDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotificationsAcknowledgeAllForCameraOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScheduledTasksPopulateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScheduledTasksByStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScheduledTaskAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScheduledTaskUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScheduledTaskUpdateStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScheduledTaskDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScheduledTaskByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback DatabaseGetSqlServerInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DatabaseBackupOperationCompleted;
        
        private System.Threading.SendOrPostCallback DatabaseRestoreOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserUpdateStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserAuthenticateOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserUpdateAuthenticationOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserResetOperationCompleted;
        
        private System.Threading.SendOrPostCallback HeartbeatGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback PtzSequenceAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback PtzSequencesPopulateOperationCompleted;
        
        private System.Threading.SendOrPostCallback PtzSequenceUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback PtzPresetAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback PtzPresetUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback PtzSequenceDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback PtzSequencsePresetAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback PtzSequencsePresetUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback PtzSequencePresetDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevicesAndCamerasPopulateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeviceAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeviceUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeviceDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeviceGetCountAndLastTimestampOperationCompleted;
        
        private System.Threading.SendOrPostCallback CameraAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback CameraUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CameraDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccessTokenSeedOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfigureOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthenticateClientVersionOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ServerWebService() {
            this.Url = global::FenvoBex.TruNav.Common.Properties.Settings.Default.BridaFen_RalroLin_Data_WSServer_WSServerDataService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event SettingsUserGetCompletedEventHandler SettingsUserGetCompleted;
        
        /// <remarks/>
        public event SettingsUserUpdateCompletedEventHandler SettingsUserUpdateCompleted;
        
        /// <remarks/>
        public event LeaseTransferRequestGetCompletedEventHandler LeaseTransferRequestGetCompleted;
        
        /// <remarks/>
        public event LeaseTransferRequestAddCompletedEventHandler LeaseTransferRequestAddCompleted;
        
        /// <remarks/>
        public event LeaseTransferRequestDeleteCompletedEventHandler LeaseTransferRequestDeleteCompleted;
        
        /// <remarks/>
        public event LeaseTransferRequestUpdateCompletedEventHandler LeaseTransferRequestUpdateCompleted;
        
        /// <remarks/>
        public event DeviceExtendedPropertiesPopulateCompletedEventHandler DeviceExtendedPropertiesPopulateCompleted;
        
        /// <remarks/>
        public event DiagnosticsAddCompletedEventHandler DiagnosticsAddCompleted;
        
        /// <remarks/>
        public event CustomViewsPopulateCompletedEventHandler CustomViewsPopulateCompleted;
        
        /// <remarks/>
        public event CustomViewAddCompletedEventHandler CustomViewAddCompleted;
        
        /// <remarks/>
        public event CustomViewUpdateCompletedEventHandler CustomViewUpdateCompleted;
        
        /// <remarks/>
        public event CustomViewDeleteCompletedEventHandler CustomViewDeleteCompleted;
        
        /// <remarks/>
        public event LeaseDeviceGetByLeaseDeviceIdCompletedEventHandler LeaseDeviceGetByLeaseDeviceIdCompleted;
        
        /// <remarks/>
        public event LeaseDeviceGetByUserIdAndClientIdCompletedEventHandler LeaseDeviceGetByUserIdAndClientIdCompleted;
        
        /// <remarks/>
        public event LeaseDeviceGetByDeviceIdCompletedEventHandler LeaseDeviceGetByDeviceIdCompleted;
        
        /// <remarks/>
        public event LeaseDeviceDeleteExpiredCompletedEventHandler LeaseDeviceDeleteExpiredCompleted;
        
        /// <remarks/>
        public event LeaseDeviceAddCompletedEventHandler LeaseDeviceAddCompleted;
        
        /// <remarks/>
        public event LeaseDeviceDeleteByLeaseDeviceIdCompletedEventHandler LeaseDeviceDeleteByLeaseDeviceIdCompleted;
        
        /// <remarks/>
        public event LeaseDeviceDeleteCompletedEventHandler LeaseDeviceDeleteCompleted;
        
        /// <remarks/>
        public event LeaseDeviceUpdateCompletedEventHandler LeaseDeviceUpdateCompleted;
        
        /// <remarks/>
        public event LeaseDeviceUpdateHeartBeatCompletedEventHandler LeaseDeviceUpdateHeartBeatCompleted;
        
        /// <remarks/>
        public event LeaseCameraAddCompletedEventHandler LeaseCameraAddCompleted;
        
        /// <remarks/>
        public event LeaseCameraGetByCameraIdCompletedEventHandler LeaseCameraGetByCameraIdCompleted;
        
        /// <remarks/>
        public event LeaseCameraGetByLeaseCameraIdCompletedEventHandler LeaseCameraGetByLeaseCameraIdCompleted;
        
        /// <remarks/>
        public event LeaseCameraGetByLeaseDeviceIdAndCameraIdCompletedEventHandler LeaseCameraGetByLeaseDeviceIdAndCameraIdCompleted;
        
        /// <remarks/>
        public event LeaseCameraGetByLeaseDeviceIdCompletedEventHandler LeaseCameraGetByLeaseDeviceIdCompleted;
        
        /// <remarks/>
        public event LeaseCameraDeleteByLeaseCameraIdCompletedEventHandler LeaseCameraDeleteByLeaseCameraIdCompleted;
        
        /// <remarks/>
        public event LeaseCameraDeleteByLeaseDeviceIdCompletedEventHandler LeaseCameraDeleteByLeaseDeviceIdCompleted;
        
        /// <remarks/>
        public event LeaseCameraUpdateCompletedEventHandler LeaseCameraUpdateCompleted;
        
        /// <remarks/>
        public event GetServerStateCompletedEventHandler GetServerStateCompleted;
        
        /// <remarks/>
        public event SettingsServerGetCompletedEventHandler SettingsServerGetCompleted;
        
        /// <remarks/>
        public event SettingsServerUpdateCompletedEventHandler SettingsServerUpdateCompleted;
        
        /// <remarks/>
        public event DeviceFolderAddCompletedEventHandler DeviceFolderAddCompleted;
        
        /// <remarks/>
        public event DeviceFolderUpdateCompletedEventHandler DeviceFolderUpdateCompleted;
        
        /// <remarks/>
        public event DeviceFolderDeleteCompletedEventHandler DeviceFolderDeleteCompleted;
        
        /// <remarks/>
        public event GroupsAndUsersPopulateCompletedEventHandler GroupsAndUsersPopulateCompleted;
        
        /// <remarks/>
        public event GroupAddCompletedEventHandler GroupAddCompleted;
        
        /// <remarks/>
        public event GroupUpdateCompletedEventHandler GroupUpdateCompleted;
        
        /// <remarks/>
        public event GroupDeleteCompletedEventHandler GroupDeleteCompleted;
        
        /// <remarks/>
        public event NotificationsAcknowledgedSearchCompletedEventHandler NotificationsAcknowledgedSearchCompleted;
        
        /// <remarks/>
        public event NotificationUpdateCompletedEventHandler NotificationUpdateCompleted;
        
        /// <remarks/>
        public event NotificationsUnacknowledgedCountCompletedEventHandler NotificationsUnacknowledgedCountCompleted;
        
        /// <remarks/>
        public event NotificationsUnacknowledgedListCompletedEventHandler NotificationsUnacknowledgedListCompleted;
        
        /// <remarks/>
        public event NotificationsAcknowledgeAllCompletedEventHandler NotificationsAcknowledgeAllCompleted;
        
        /// <remarks/>
        public event NotificationsAcknowledgeAllForDeviceCompletedEventHandler NotificationsAcknowledgeAllForDeviceCompleted;
        
        /// <remarks/>
        public event NotificationsAcknowledgeAllForCameraCompletedEventHandler NotificationsAcknowledgeAllForCameraCompleted;
        
        /// <remarks/>
        public event ScheduledTasksPopulateCompletedEventHandler ScheduledTasksPopulateCompleted;
        
        /// <remarks/>
        public event ScheduledTasksByStatusCompletedEventHandler ScheduledTasksByStatusCompleted;
        
        /// <remarks/>
        public event ScheduledTaskAddCompletedEventHandler ScheduledTaskAddCompleted;
        
        /// <remarks/>
        public event ScheduledTaskUpdateCompletedEventHandler ScheduledTaskUpdateCompleted;
        
        /// <remarks/>
        public event ScheduledTaskUpdateStatusCompletedEventHandler ScheduledTaskUpdateStatusCompleted;
        
        /// <remarks/>
        public event ScheduledTaskDeleteCompletedEventHandler ScheduledTaskDeleteCompleted;
        
        /// <remarks/>
        public event ScheduledTaskByIdCompletedEventHandler ScheduledTaskByIdCompleted;
        
        /// <remarks/>
        public event DatabaseGetSqlServerInformationCompletedEventHandler DatabaseGetSqlServerInformationCompleted;
        
        /// <remarks/>
        public event DatabaseBackupCompletedEventHandler DatabaseBackupCompleted;
        
        /// <remarks/>
        public event DatabaseRestoreCompletedEventHandler DatabaseRestoreCompleted;
        
        /// <remarks/>
        public event UserAddCompletedEventHandler UserAddCompleted;
        
        /// <remarks/>
        public event UserUpdateCompletedEventHandler UserUpdateCompleted;
        
        /// <remarks/>
        public event UserUpdateStatusCompletedEventHandler UserUpdateStatusCompleted;
        
        /// <remarks/>
        public event UserAuthenticateCompletedEventHandler UserAuthenticateCompleted;
        
        /// <remarks/>
        public event UserUpdateAuthenticationCompletedEventHandler UserUpdateAuthenticationCompleted;
        
        /// <remarks/>
        public event UserResetCompletedEventHandler UserResetCompleted;
        
        /// <remarks/>
        public event HeartbeatGetCompletedEventHandler HeartbeatGetCompleted;
        
        /// <remarks/>
        public event PtzSequenceAddCompletedEventHandler PtzSequenceAddCompleted;
        
        /// <remarks/>
        public event PtzSequencesPopulateCompletedEventHandler PtzSequencesPopulateCompleted;
        
        /// <remarks/>
        public event PtzSequenceUpdateCompletedEventHandler PtzSequenceUpdateCompleted;
        
        /// <remarks/>
        public event PtzPresetAddCompletedEventHandler PtzPresetAddCompleted;
        
        /// <remarks/>
        public event PtzPresetUpdateCompletedEventHandler PtzPresetUpdateCompleted;
        
        /// <remarks/>
        public event PtzSequenceDeleteCompletedEventHandler PtzSequenceDeleteCompleted;
        
        /// <remarks/>
        public event PtzSequencsePresetAddCompletedEventHandler PtzSequencsePresetAddCompleted;
        
        /// <remarks/>
        public event PtzSequencsePresetUpdateCompletedEventHandler PtzSequencsePresetUpdateCompleted;
        
        /// <remarks/>
        public event PtzSequencePresetDeleteCompletedEventHandler PtzSequencePresetDeleteCompleted;
        
        /// <remarks/>
        public event DevicesAndCamerasPopulateCompletedEventHandler DevicesAndCamerasPopulateCompleted;
        
        /// <remarks/>
        public event DeviceAddCompletedEventHandler DeviceAddCompleted;
        
        /// <remarks/>
        public event DeviceUpdateCompletedEventHandler DeviceUpdateCompleted;
        
        /// <remarks/>
        public event DeviceDeleteCompletedEventHandler DeviceDeleteCompleted;
        
        /// <remarks/>
        public event DeviceGetCountAndLastTimestampCompletedEventHandler DeviceGetCountAndLastTimestampCompleted;
        
        /// <remarks/>
        public event CameraAddCompletedEventHandler CameraAddCompleted;
        
        /// <remarks/>
        public event CameraUpdateCompletedEventHandler CameraUpdateCompleted;
        
        /// <remarks/>
        public event CameraDeleteCompletedEventHandler CameraDeleteCompleted;
        
        /// <remarks/>
        public event GetAccessTokenSeedCompletedEventHandler GetAccessTokenSeedCompleted;
        
        /// <remarks/>
        public event ConfigureCompletedEventHandler ConfigureCompleted;
        
        /// <remarks/>
        public event AuthenticateClientVersionCompletedEventHandler AuthenticateClientVersionCompleted;
    }
}
