namespace FenvoBex.TruNav.Common.TruNavServer {
    using System.Runtime.Serialization;
    using System;
    
    
#if REFERENCE_REPEATED_ENUMS // Repeats of ArmActionType.cs, DatabaseConnectionResponseEnum.cs and TruNavServer_WS.cs (other members, unused): kept out of the build.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DatabaseConnectionResponseEnum", Namespace="http://schemas.datacontract.org/2004/07/Fs.PRIDEVIO.TruNav.Server")]
    public enum DatabaseConnectionResponseEnum : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Offline = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CurrentlyOfflineInStandAlone = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failow = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArmActionType", Namespace="http://schemas.datacontract.org/2004/07/Fs.PRIDEVIO.TruNav.Server.DataAccess")]
    public enum ArmActionType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Arm = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ArmForce = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StayArm = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SensorEventType", Namespace="http://schemas.datacontract.org/2004/07/Fs.PRIDEVIO.TruNav.Server.DataAccess")]
    public enum SensorEventType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bypass = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unbypass = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MomentBypass = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CancelMomentBypass = 3,
    }
#endif
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebServiceToken", Namespace="http://schemas.datacontract.org/2004/07/Fs.PRIDEVIO.TruNav.Server.Service")]
    public partial class WebServiceToken : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsNullField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsResponseDataTruncatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResponseIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private FenvoBex.TruNav.Common.TruNavServer.WebServiceTokenStatus StatusField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsNull {
            get {
                return this.IsNullField;
            }
            set {
                if ((this.IsNullField.Equals(value) != true)) {
                    this.IsNullField = value;
                    this.RaisePropertyChanged("IsNull");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsResponseDataTruncated {
            get {
                return this.IsResponseDataTruncatedField;
            }
            set {
                if ((this.IsResponseDataTruncatedField.Equals(value) != true)) {
                    this.IsResponseDataTruncatedField = value;
                    this.RaisePropertyChanged("IsResponseDataTruncated");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageField, value) != true)) {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResponseId {
            get {
                return this.ResponseIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ResponseIdField, value) != true)) {
                    this.ResponseIdField = value;
                    this.RaisePropertyChanged("ResponseId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenvoBex.TruNav.Common.TruNavServer.WebServiceTokenStatus Status {
            get {
                return this.StatusField;
            }
            set {
                if ((this.StatusField.Equals(value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebServiceTokenStatus", Namespace="http://schemas.datacontract.org/2004/07/Fs.PRIDEVIO.TruNav.Server.Service")]
    public enum WebServiceTokenStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failed = 1,
    }
    
#if REFERENCE_REPEATED_ENUMS
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserStatusField", Namespace="http://schemas.datacontract.org/2004/07/Fs.PRIDEVIO.TruNav.Server.Service")]
    public enum UserStatusField : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllowArm = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StatusChange = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AcknowledgeAlarm = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ForceArm = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Overtime = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClosingException = 5,
    }
#endif
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TruNavServer.ITruNavWebService")]
    public interface ITruNavWebService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LdapGroupUserGetStatusGroup", ReplyAction="http://tempuri.org/ITruNavWebService/LdapGroupUserGetStatusGroupResponse")]
        bool LdapGroupUserGetStatusGroup(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int userId, int grpId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/DeleteLdapGroupUsers", ReplyAction="http://tempuri.org/ITruNavWebService/DeleteLdapGroupUsersResponse")]
        void DeleteLdapGroupUsers(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/UserPermisionDeleteByUserId", ReplyAction="http://tempuri.org/ITruNavWebService/UserPermisionDeleteByUserIdResponse")]
        void UserPermisionDeleteByUserId(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/WebSiteFoldersPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/WebSiteFoldersPopulateResponse")]
        System.Data.DataSet WebSiteFoldersPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/WebSiteFolderAdd", ReplyAction="http://tempuri.org/ITruNavWebService/WebSiteFolderAddResponse")]
        int WebSiteFolderAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/WebSiteFolderUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/WebSiteFolderUpdateResponse")]
        void WebSiteFolderUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/WebSiteFolderDelete", ReplyAction="http://tempuri.org/ITruNavWebService/WebSiteFolderDeleteResponse")]
        void WebSiteFolderDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string webSiteFolderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/WebSitesPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/WebSitesPopulateResponse")]
        System.Data.DataSet WebSitesPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/WebSiteAdd", ReplyAction="http://tempuri.org/ITruNavWebService/WebSiteAddResponse")]
        int WebSiteAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/WebSiteUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/WebSiteUpdateResponse")]
        void WebSiteUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/WebSiteDelete", ReplyAction="http://tempuri.org/ITruNavWebService/WebSiteDeleteResponse")]
        void WebSiteDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string webSiteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LeaseDeviceDeleteExpired", ReplyAction="http://tempuri.org/ITruNavWebService/LeaseDeviceDeleteExpiredResponse")]
        void LeaseDeviceDeleteExpired(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LeaseDeviceAdd", ReplyAction="http://tempuri.org/ITruNavWebService/LeaseDeviceAddResponse")]
        FenvoBex.TruNav.Common.TruNavServer.DatabaseConnectionResponseEnum LeaseDeviceAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet, int allowedInactiveMinutes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LeaseDeviceDeleteByLeaseDeviceId", ReplyAction="http://tempuri.org/ITruNavWebService/LeaseDeviceDeleteByLeaseDeviceIdResponse")]
        void LeaseDeviceDeleteByLeaseDeviceId(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string leaseDeviceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LeaseDeviceDelete", ReplyAction="http://tempuri.org/ITruNavWebService/LeaseDeviceDeleteResponse")]
        void LeaseDeviceDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int deviceId, System.Guid clientId, int connectionType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LeaseDeviceDeleteAllByClientId", ReplyAction="http://tempuri.org/ITruNavWebService/LeaseDeviceDeleteAllByClientIdResponse")]
        void LeaseDeviceDeleteAllByClientId(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Guid clientId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LeaseDeviceUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/LeaseDeviceUpdateResponse")]
        void LeaseDeviceUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LeaseDeviceUpdateHeartBeat", ReplyAction="http://tempuri.org/ITruNavWebService/LeaseDeviceUpdateHeartBeatResponse")]
        void LeaseDeviceUpdateHeartBeat(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Guid clientId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LeaseTransferRequestGet", ReplyAction="http://tempuri.org/ITruNavWebService/LeaseTransferRequestGetResponse")]
        System.Data.DataSet LeaseTransferRequestGet(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int userId, System.Guid clientId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LeaseTransferRequestAdd", ReplyAction="http://tempuri.org/ITruNavWebService/LeaseTransferRequestAddResponse")]
        int LeaseTransferRequestAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LeaseTransferRequestDelete", ReplyAction="http://tempuri.org/ITruNavWebService/LeaseTransferRequestDeleteResponse")]
        void LeaseTransferRequestDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string leaseTransferRequestId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LeaseTransferRequestUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/LeaseTransferRequestUpdateResponse")]
        void LeaseTransferRequestUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/PortableLicenseValidate", ReplyAction="http://tempuri.org/ITruNavWebService/PortableLicenseValidateResponse")]
        bool PortableLicenseValidate(out string result, string license, bool IsStandaloneMode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalEventConditionPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalEventConditionPopulateResponse")]
        System.Data.DataSet LogicalEventConditionPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalEventConditionAdd", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalEventConditionAddResponse")]
        int LogicalEventConditionAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalEventConditionDelete", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalEventConditionDeleteResponse")]
        void LogicalEventConditionDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string logicalEventId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalEventActionPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalEventActionPopulateResponse")]
        System.Data.DataSet LogicalEventActionPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalEventActionAdd", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalEventActionAddResponse")]
        int LogicalEventActionAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalEventActionDelete", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalEventActionDeleteResponse")]
        void LogicalEventActionDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string logicalEventId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalEventPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalEventPopulateResponse")]
        System.Data.DataSet LogicalEventPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalEventAdd", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalEventAddResponse")]
        int LogicalEventAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalEventUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalEventUpdateResponse")]
        void LogicalEventUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalEventDelete", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalEventDeleteResponse")]
        void LogicalEventDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string logicalEventId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/PeopleCountViewCameraPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/PeopleCountViewCameraPopulateResponse")]
        System.Data.DataSet PeopleCountViewCameraPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/PeopleCountViewCameraAdd", ReplyAction="http://tempuri.org/ITruNavWebService/PeopleCountViewCameraAddResponse")]
        int PeopleCountViewCameraAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/PeopleCountViewCameraUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/PeopleCountViewCameraUpdateResponse")]
        void PeopleCountViewCameraUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/PeopleCountViewCameraDelete", ReplyAction="http://tempuri.org/ITruNavWebService/PeopleCountViewCameraDeleteResponse")]
        void PeopleCountViewCameraDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string PeopleCountViewId, string cameraId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/PeopleCountViewCameraDeleteAll", ReplyAction="http://tempuri.org/ITruNavWebService/PeopleCountViewCameraDeleteAllResponse")]
        void PeopleCountViewCameraDeleteAll(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string PeopleCountViewId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/PeopleCountViewPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/PeopleCountViewPopulateResponse")]
        System.Data.DataSet PeopleCountViewPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/PeopleCountViewAdd", ReplyAction="http://tempuri.org/ITruNavWebService/PeopleCountViewAddResponse")]
        int PeopleCountViewAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/PeopleCountViewUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/PeopleCountViewUpdateResponse")]
        void PeopleCountViewUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/PeopleCountViewCountChangeUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/PeopleCountViewCountChangeUpdateResponse")]
        void PeopleCountViewCountChangeUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/PeopleCountViewDelete", ReplyAction="http://tempuri.org/ITruNavWebService/PeopleCountViewDeleteResponse")]
        void PeopleCountViewDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string viewId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewPopulateResponse")]
        System.Data.DataSet LogicalViewPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewAdd", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewAddResponse")]
        int LogicalViewAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewUpdateResponse")]
        void LogicalViewUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewDelete", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewDeleteResponse")]
        void LogicalViewDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string viewId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewAccessDoorPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewAccessDoorPopulateResponse")]
        System.Data.DataSet LogicalViewAccessDoorPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewAccessDoorAdd", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewAccessDoorAddResponse")]
        int LogicalViewAccessDoorAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewAccessDoorDeleteAll", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewAccessDoorDeleteAllResponse")]
        void LogicalViewAccessDoorDeleteAll(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string logicalViewId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewCameraPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewCameraPopulateResponse")]
        System.Data.DataSet LogicalViewCameraPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewCameraAdd", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewCameraAddResponse")]
        int LogicalViewCameraAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewCameraUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewCameraUpdateResponse")]
        void LogicalViewCameraUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewCameraDelete", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewCameraDeleteResponse")]
        void LogicalViewCameraDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string logicalViewId, string cameraId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewCameraDeleteAll", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewCameraDeleteAllResponse")]
        void LogicalViewCameraDeleteAll(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string logicalViewId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewDecoderPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewDecoderPopulateResponse")]
        System.Data.DataSet LogicalViewDecoderPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewDecoderAdd", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewDecoderAddResponse")]
        int LogicalViewDecoderAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewDecoderDeleteAll", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewDecoderDeleteAllResponse")]
        void LogicalViewDecoderDeleteAll(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string logicalViewId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/PeopleCountViewFoldersPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/PeopleCountViewFoldersPopulateResponse")]
        System.Data.DataSet PeopleCountViewFoldersPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/PeopleCountViewFolderAdd", ReplyAction="http://tempuri.org/ITruNavWebService/PeopleCountViewFolderAddResponse")]
        int PeopleCountViewFolderAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/PeopleCountViewFolderUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/PeopleCountViewFolderUpdateResponse")]
        void PeopleCountViewFolderUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/PeopleCountViewFolderDelete", ReplyAction="http://tempuri.org/ITruNavWebService/PeopleCountViewFolderDeleteResponse")]
        void PeopleCountViewFolderDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewFoldersPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewFoldersPopulateResponse")]
        System.Data.DataSet LogicalViewFoldersPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewFolderAdd", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewFolderAddResponse")]
        int LogicalViewFolderAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewFolderUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewFolderUpdateResponse")]
        void LogicalViewFolderUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewFolderDelete", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewFolderDeleteResponse")]
        void LogicalViewFolderDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewIntrusionAreaPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewIntrusionAreaPopulateResponse")]
        System.Data.DataSet LogicalViewIntrusionAreaPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewIntrusionAreaAdd", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewIntrusionAreaAddResponse")]
        int LogicalViewIntrusionAreaAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewIntrusionAreaDeleteAll", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewIntrusionAreaDeleteAllResponse")]
        void LogicalViewIntrusionAreaDeleteAll(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string logicalViewId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewNetworkSwitchPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewNetworkSwitchPopulateResponse")]
        System.Data.DataSet LogicalViewNetworkSwitchPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewNetworkSwitchAdd", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewNetworkSwitchAddResponse")]
        int LogicalViewNetworkSwitchAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewNetworkSwitchDeleteAll", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewNetworkSwitchDeleteAllResponse")]
        void LogicalViewNetworkSwitchDeleteAll(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string logicalViewId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/UserAuthenticate", ReplyAction="http://tempuri.org/ITruNavWebService/UserAuthenticateResponse")]
        string UserAuthenticate(out int userId, string userName, string passwordHash, string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/UserLoggedIn", ReplyAction="http://tempuri.org/ITruNavWebService/UserLoggedInResponse")]
        void UserLoggedIn(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int userId, bool isLoggedIn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/MapFoldersPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/MapFoldersPopulateResponse")]
        System.Data.DataSet MapFoldersPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/MapFolderAdd", ReplyAction="http://tempuri.org/ITruNavWebService/MapFolderAddResponse")]
        int MapFolderAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/MapFolderUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/MapFolderUpdateResponse")]
        void MapFolderUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/MapFolderDelete", ReplyAction="http://tempuri.org/ITruNavWebService/MapFolderDeleteResponse")]
        void MapFolderDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string deviceFolderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/BookmarksPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/BookmarksPopulateResponse")]
        System.Data.DataSet BookmarksPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/BookmarkAdd", ReplyAction="http://tempuri.org/ITruNavWebService/BookmarkAddResponse")]
        int BookmarkAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/BookmarkUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/BookmarkUpdateResponse")]
        void BookmarkUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/BookmarkDelete", ReplyAction="http://tempuri.org/ITruNavWebService/BookmarkDeleteResponse")]
        void BookmarkDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string bookmarkId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/MapsPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/MapsPopulateResponse")]
        System.Data.DataSet MapsPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/MapAdd", ReplyAction="http://tempuri.org/ITruNavWebService/MapAddResponse")]
        int MapAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/MapUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/MapUpdateResponse")]
        void MapUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/MapDelete", ReplyAction="http://tempuri.org/ITruNavWebService/MapDeleteResponse")]
        void MapDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string mapId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/NetworkSwitchDevicesPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/NetworkSwitchDevicesPopulateResponse")]
        byte[] NetworkSwitchDevicesPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/NetworkSwitchDeviceAdd", ReplyAction="http://tempuri.org/ITruNavWebService/NetworkSwitchDeviceAddResponse")]
        int NetworkSwitchDeviceAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/NetworkSwitchDeviceUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/NetworkSwitchDeviceUpdateResponse")]
        void NetworkSwitchDeviceUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/NetworkSwitchDeviceDelete", ReplyAction="http://tempuri.org/ITruNavWebService/NetworkSwitchDeviceDeleteResponse")]
        void NetworkSwitchDeviceDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string switchId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/NetworkSwitchDeviceFoldersPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/NetworkSwitchDeviceFoldersPopulateResponse")]
        System.Data.DataSet NetworkSwitchDeviceFoldersPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/NetworkSwitchDeviceFolderAdd", ReplyAction="http://tempuri.org/ITruNavWebService/NetworkSwitchDeviceFolderAddResponse")]
        int NetworkSwitchDeviceFolderAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/NetworkSwitchDeviceFolderUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/NetworkSwitchDeviceFolderUpdateResponse")]
        void NetworkSwitchDeviceFolderUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/NetworkSwitchDeviceFolderDelete", ReplyAction="http://tempuri.org/ITruNavWebService/NetworkSwitchDeviceFolderDeleteResponse")]
        void NetworkSwitchDeviceFolderDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/NotificationUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/NotificationUpdateResponse")]
        void NotificationUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int notificationHistoryId, bool isAcknowledged, System.Nullable<int> acknowledgedByUserId, string rlmUserName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/NotificationsAcknowledgeAll", ReplyAction="http://tempuri.org/ITruNavWebService/NotificationsAcknowledgeAllResponse")]
        void NotificationsAcknowledgeAll(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int acknowledgedByUserId, string rlmUserName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/NotificationsAcknowledgeAllForDevice", ReplyAction="http://tempuri.org/ITruNavWebService/NotificationsAcknowledgeAllForDeviceResponse")]
        void NotificationsAcknowledgeAllForDevice(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int acknowledgedByUserId, string rlmUserName, int deviceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/NotificationsAcknowledgeAllForCamera", ReplyAction="http://tempuri.org/ITruNavWebService/NotificationsAcknowledgeAllForCameraResponse")]
        void NotificationsAcknowledgeAllForCamera(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int acknowledgedByUserId, string rlmUserName, int cameraId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/NotifierPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/NotifierPopulateResponse")]
        System.Data.DataSet NotifierPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int userId, bool showUnacknowledged, string notificationTypeFilter, System.DateTime startTime, System.DateTime endTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/NotificationAdd", ReplyAction="http://tempuri.org/ITruNavWebService/NotificationAddResponse")]
        void NotificationAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/PtzSequenceAdd", ReplyAction="http://tempuri.org/ITruNavWebService/PtzSequenceAddResponse")]
        int PtzSequenceAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/PtzSequencesPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/PtzSequencesPopulateResponse")]
        System.Data.DataSet PtzSequencesPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/PtzSequenceUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/PtzSequenceUpdateResponse")]
        void PtzSequenceUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/PtzPresetAdd", ReplyAction="http://tempuri.org/ITruNavWebService/PtzPresetAddResponse")]
        int PtzPresetAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/PtzPresetUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/PtzPresetUpdateResponse")]
        void PtzPresetUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/PtzSequenceDelete", ReplyAction="http://tempuri.org/ITruNavWebService/PtzSequenceDeleteResponse")]
        void PtzSequenceDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string ptzSequenceId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/PtzSequencsePresetAdd", ReplyAction="http://tempuri.org/ITruNavWebService/PtzSequencsePresetAddResponse")]
        int PtzSequencsePresetAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/PtzSequencsePresetUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/PtzSequencsePresetUpdateResponse")]
        void PtzSequencsePresetUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/PtzSequencePresetDelete", ReplyAction="http://tempuri.org/ITruNavWebService/PtzSequencePresetDeleteResponse")]
        void PtzSequencePresetDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string ptzSequenceId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ScheduledTasksPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/ScheduledTasksPopulateResponse")]
        System.Data.DataSet ScheduledTasksPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ScheduledTasksByStatus", ReplyAction="http://tempuri.org/ITruNavWebService/ScheduledTasksByStatusResponse")]
        System.Data.DataSet ScheduledTasksByStatus(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string status, bool bSelectAll);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ScheduledTaskAdd", ReplyAction="http://tempuri.org/ITruNavWebService/ScheduledTaskAddResponse")]
        int ScheduledTaskAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ScheduledTaskUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/ScheduledTaskUpdateResponse")]
        void ScheduledTaskUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ScheduledTaskUpdateStatus", ReplyAction="http://tempuri.org/ITruNavWebService/ScheduledTaskUpdateStatusResponse")]
        void ScheduledTaskUpdateStatus(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int taskId, int status, string statusMessage, string failureReason, System.DateTime startTime, System.DateTime endTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ScheduledTaskDelete", ReplyAction="http://tempuri.org/ITruNavWebService/ScheduledTaskDeleteResponse")]
        void ScheduledTaskDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string taskId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ScheduledTaskById", ReplyAction="http://tempuri.org/ITruNavWebService/ScheduledTaskByIdResponse")]
        System.Data.DataSet ScheduledTaskById(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int taskId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ScheduledTaskGetRecurring", ReplyAction="http://tempuri.org/ITruNavWebService/ScheduledTaskGetRecurringResponse")]
        System.Data.DataSet ScheduledTaskGetRecurring(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/SettingsServerGet", ReplyAction="http://tempuri.org/ITruNavWebService/SettingsServerGetResponse")]
        System.Xml.XmlElement SettingsServerGet();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/SettingsServerUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/SettingsServerUpdateResponse")]
        void SettingsServerUpdate(System.Xml.XmlElement xmlElement, string username);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/SettingsCustomNotificationGet", ReplyAction="http://tempuri.org/ITruNavWebService/SettingsCustomNotificationGetResponse")]
        System.Xml.XmlElement SettingsCustomNotificationGet();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/SettingsCustomNotificationUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/SettingsCustomNotificationUpdateResponse")]
        void SettingsCustomNotificationUpdate(System.Xml.XmlElement xmlElement, string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/SettingsUserGet", ReplyAction="http://tempuri.org/ITruNavWebService/SettingsUserGetResponse")]
        System.Xml.XmlElement SettingsUserGet(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/SettingsUserUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/SettingsUserUpdateResponse")]
        void SettingsUserUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int userId, System.Xml.XmlElement xmlElement, string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ViewStateUserGet", ReplyAction="http://tempuri.org/ITruNavWebService/ViewStateUserGetResponse")]
        System.Xml.XmlElement ViewStateUserGet(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ViewStateUserUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/ViewStateUserUpdateResponse")]
        void ViewStateUserUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int userId, System.Xml.XmlElement xmlElement, string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ChallengeQuestionPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/ChallengeQuestionPopulateResponse")]
        System.Data.DataSet ChallengeQuestionPopulate();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ChallengeQuestionAdd", ReplyAction="http://tempuri.org/ITruNavWebService/ChallengeQuestionAddResponse")]
        int ChallengeQuestionAdd(System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ChallengeQuestionDelete", ReplyAction="http://tempuri.org/ITruNavWebService/ChallengeQuestionDeleteResponse")]
        void ChallengeQuestionDelete(string challengeQuestionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ChallengeQuestionUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/ChallengeQuestionUpdateResponse")]
        void ChallengeQuestionUpdate(System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/UserAddForLDAP", ReplyAction="http://tempuri.org/ITruNavWebService/UserAddForLDAPResponse")]
        int UserAddForLDAP(System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/UserAdd", ReplyAction="http://tempuri.org/ITruNavWebService/UserAddResponse")]
        int UserAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/UserUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/UserUpdateResponse")]
        void UserUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/UserUpdateStatus", ReplyAction="http://tempuri.org/ITruNavWebService/UserUpdateStatusResponse")]
        void UserUpdateStatus(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/UserUpdateAuthentication", ReplyAction="http://tempuri.org/ITruNavWebService/UserUpdateAuthenticationResponse")]
        void UserUpdateAuthentication(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/UserReset", ReplyAction="http://tempuri.org/ITruNavWebService/UserResetResponse")]
        void UserReset(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/UserDelete", ReplyAction="http://tempuri.org/ITruNavWebService/UserDeleteResponse")]
        void UserDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/UserGetStatus", ReplyAction="http://tempuri.org/ITruNavWebService/UserGetStatusResponse")]
        bool UserGetStatus(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int userId, FenvoBex.TruNav.Common.TruNavServer.UserStatusField fieldName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/IsLdapUserExist", ReplyAction="http://tempuri.org/ITruNavWebService/IsLdapUserExistResponse")]
        bool IsLdapUserExist(string userName);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LdapGroupUserGetStatus", ReplyAction="http://tempuri.org/ITruNavWebService/LdapGroupUserGetStatusResponse")]
        bool LdapGroupUserGetStatus(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int userId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/AuthenticateClientVersion", ReplyAction="http://tempuri.org/ITruNavWebService/AuthenticateClientVersionResponse")]
        bool AuthenticateClientVersion(string clientVersion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/TestConnection", ReplyAction="http://tempuri.org/ITruNavWebService/TestConnectionResponse")]
        void TestConnection();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/IsServiceRunning", ReplyAction="http://tempuri.org/ITruNavWebService/IsServiceRunningResponse")]
        bool IsServiceRunning(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string serviceType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/GenerateTokenForUser", ReplyAction="http://tempuri.org/ITruNavWebService/GenerateTokenForUserResponse")]
        string GenerateTokenForUser(string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/RemoveTokenForUser", ReplyAction="http://tempuri.org/ITruNavWebService/RemoveTokenForUserResponse")]
        void RemoveTokenForUser(string key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/DashBoardPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/DashBoardPopulateResponse")]
        System.Data.DataSet DashBoardPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/DashBoardAdd", ReplyAction="http://tempuri.org/ITruNavWebService/DashBoardAddResponse")]
        int DashBoardAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/DashBoardUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/DashBoardUpdateResponse")]
        void DashBoardUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/DashBoardDelete", ReplyAction="http://tempuri.org/ITruNavWebService/DashBoardDeleteResponse")]
        void DashBoardDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string dashBoardId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/DashBoardHistoryUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/DashBoardHistoryUpdateResponse")]
        void DashBoardHistoryUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet, string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/GroupNotificationUserGroupPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/GroupNotificationUserGroupPopulateResponse")]
        System.Data.DataSet GroupNotificationUserGroupPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/GroupNotificationUserGroupAdd", ReplyAction="http://tempuri.org/ITruNavWebService/GroupNotificationUserGroupAddResponse")]
        int GroupNotificationUserGroupAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/GroupNotificationUserGroupDelete", ReplyAction="http://tempuri.org/ITruNavWebService/GroupNotificationUserGroupDeleteResponse")]
        void GroupNotificationUserGroupDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string GroupNotificationId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/GroupNotificationEventTypePopulate", ReplyAction="http://tempuri.org/ITruNavWebService/GroupNotificationEventTypePopulateResponse")]
        System.Data.DataSet GroupNotificationEventTypePopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/GroupNotificationEventTypeAdd", ReplyAction="http://tempuri.org/ITruNavWebService/GroupNotificationEventTypeAddResponse")]
        int GroupNotificationEventTypeAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/GroupNotificationEventTypeDelete", ReplyAction="http://tempuri.org/ITruNavWebService/GroupNotificationEventTypeDeleteResponse")]
        void GroupNotificationEventTypeDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string GroupNotificationId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/GroupNotificationCameraPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/GroupNotificationCameraPopulateResponse")]
        System.Data.DataSet GroupNotificationCameraPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/GroupNotificationCameraAdd", ReplyAction="http://tempuri.org/ITruNavWebService/GroupNotificationCameraAddResponse")]
        int GroupNotificationCameraAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/GroupNotificationCameraDelete", ReplyAction="http://tempuri.org/ITruNavWebService/GroupNotificationCameraDeleteResponse")]
        void GroupNotificationCameraDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string GroupNotificationId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/GroupNotificationPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/GroupNotificationPopulateResponse")]
        System.Data.DataSet GroupNotificationPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/GetGroupNotificationResults", ReplyAction="http://tempuri.org/ITruNavWebService/GetGroupNotificationResultsResponse")]
        System.Data.DataSet GetGroupNotificationResults(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/GroupNotificationAdd", ReplyAction="http://tempuri.org/ITruNavWebService/GroupNotificationAddResponse")]
        int GroupNotificationAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/GroupNotificationUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/GroupNotificationUpdateResponse")]
        void GroupNotificationUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/GroupNotificationDelete", ReplyAction="http://tempuri.org/ITruNavWebService/GroupNotificationDeleteResponse")]
        void GroupNotificationDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string GroupNotificationId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/GetGroupNotificationUserEmailAddress", ReplyAction="http://tempuri.org/ITruNavWebService/GetGroupNotificationUserEmailAddressResponse")]
        string[] GetGroupNotificationUserEmailAddress(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string GroupNotificationId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/GetIncidentReportingCameraIds", ReplyAction="http://tempuri.org/ITruNavWebService/GetIncidentReportingCameraIdsResponse")]
        System.Data.DataSet GetIncidentReportingCameraIds(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int[] cameraids_a, System.DateTime startTime, System.DateTime endTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/GetIncidentReportingLogicalViewIds", ReplyAction="http://tempuri.org/ITruNavWebService/GetIncidentReportingLogicalViewIdsResponse")]
        System.Data.DataSet GetIncidentReportingLogicalViewIds(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int[] logicalviewids_a, System.DateTime startTime, System.DateTime endTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/GetParkingManagementResults", ReplyAction="http://tempuri.org/ITruNavWebService/GetParkingManagementResultsResponse")]
        System.Data.DataSet GetParkingManagementResults(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.DateTime startDateTime, System.DateTime endDateTime, string licensePlateType, int parkingZoneId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ParkingManagementAdd", ReplyAction="http://tempuri.org/ITruNavWebService/ParkingManagementAddResponse")]
        void ParkingManagementAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ParkingManagementUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/ParkingManagementUpdateResponse")]
        void ParkingManagementUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ParkingManagementGetByParkingZone", ReplyAction="http://tempuri.org/ITruNavWebService/ParkingManagementGetByParkingZoneResponse")]
        System.Data.DataSet ParkingManagementGetByParkingZone(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int ParkingZoneId, string licensePlateNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewSpeakerPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewSpeakerPopulateResponse")]
        System.Data.DataSet LogicalViewSpeakerPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewSpeakerAdd", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewSpeakerAddResponse")]
        int LogicalViewSpeakerAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LogicalViewSpeakerDeleteAll", ReplyAction="http://tempuri.org/ITruNavWebService/LogicalViewSpeakerDeleteAllResponse")]
        void LogicalViewSpeakerDeleteAll(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string logicalViewId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ParkingZonePopulate", ReplyAction="http://tempuri.org/ITruNavWebService/ParkingZonePopulateResponse")]
        System.Data.DataSet ParkingZonePopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ParkingZoneAdd", ReplyAction="http://tempuri.org/ITruNavWebService/ParkingZoneAddResponse")]
        int ParkingZoneAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ParkingZoneUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/ParkingZoneUpdateResponse")]
        void ParkingZoneUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ParkingZoneCountChangeUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/ParkingZoneCountChangeUpdateResponse")]
        void ParkingZoneCountChangeUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int parkingZoneId, bool operation);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ParkingZoneDelete", ReplyAction="http://tempuri.org/ITruNavWebService/ParkingZoneDeleteResponse")]
        void ParkingZoneDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string viewId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ParkingCameraPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/ParkingCameraPopulateResponse")]
        System.Data.DataSet ParkingCameraPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ParkingCameraAdd", ReplyAction="http://tempuri.org/ITruNavWebService/ParkingCameraAddResponse")]
        int ParkingCameraAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ParkingCameraUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/ParkingCameraUpdateResponse")]
        void ParkingCameraUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ParkingCameraDelete", ReplyAction="http://tempuri.org/ITruNavWebService/ParkingCameraDeleteResponse")]
        void ParkingCameraDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string ParkingZoneId, string cameraId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ParkingCameraDeleteAll", ReplyAction="http://tempuri.org/ITruNavWebService/ParkingCameraDeleteAllResponse")]
        void ParkingCameraDeleteAll(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string ParkingZoneId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/SpeakerFoldersPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/SpeakerFoldersPopulateResponse")]
        System.Data.DataSet SpeakerFoldersPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/SpeakerFolderAdd", ReplyAction="http://tempuri.org/ITruNavWebService/SpeakerFolderAddResponse")]
        int SpeakerFolderAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/SpeakerFolderUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/SpeakerFolderUpdateResponse")]
        void SpeakerFolderUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/SpeakerFolderDelete", ReplyAction="http://tempuri.org/ITruNavWebService/SpeakerFolderDeleteResponse")]
        void SpeakerFolderDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/AccessControlPanelFoldersPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/AccessControlPanelFoldersPopulateResponse")]
        System.Data.DataSet AccessControlPanelFoldersPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/AccessControlPanelFolderAdd", ReplyAction="http://tempuri.org/ITruNavWebService/AccessControlPanelFolderAddResponse")]
        int AccessControlPanelFolderAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/AccessControlPanelFolderUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/AccessControlPanelFolderUpdateResponse")]
        void AccessControlPanelFolderUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/AccessControlPanelFolderDelete", ReplyAction="http://tempuri.org/ITruNavWebService/AccessControlPanelFolderDeleteResponse")]
        void AccessControlPanelFolderDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/SpeakersPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/SpeakersPopulateResponse")]
        byte[] SpeakersPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/SpeakerAdd", ReplyAction="http://tempuri.org/ITruNavWebService/SpeakerAddResponse")]
        int SpeakerAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/SpeakerUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/SpeakerUpdateResponse")]
        void SpeakerUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/SpeakerDelete", ReplyAction="http://tempuri.org/ITruNavWebService/SpeakerDeleteResponse")]
        void SpeakerDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string speakerId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/AccessControlPanelsPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/AccessControlPanelsPopulateResponse")]
        byte[] AccessControlPanelsPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/AccessControlPanelAdd", ReplyAction="http://tempuri.org/ITruNavWebService/AccessControlPanelAddResponse")]
        int AccessControlPanelAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/AccessControlPanelUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/AccessControlPanelUpdateResponse")]
        void AccessControlPanelUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/AccessControlPanelDelete", ReplyAction="http://tempuri.org/ITruNavWebService/AccessControlPanelDeleteResponse")]
        void AccessControlPanelDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string panelId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/AuditHistoryAdd", ReplyAction="http://tempuri.org/ITruNavWebService/AuditHistoryAddResponse")]
        int AuditHistoryAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/GetAuditHistoryResults", ReplyAction="http://tempuri.org/ITruNavWebService/GetAuditHistoryResultsResponse")]
        System.Data.DataSet GetAuditHistoryResults(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, bool[] filter, System.DateTime startDateTime, System.DateTime endDateTime);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/AuditHistoryAddOffline", ReplyAction="http://tempuri.org/ITruNavWebService/AuditHistoryAddOfflineResponse")]
        bool AuditHistoryAddOffline(System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/CameraCheckGetList", ReplyAction="http://tempuri.org/ITruNavWebService/CameraCheckGetListResponse")]
        System.Data.DataSet CameraCheckGetList(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int deviceId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/CameraCheckAdd", ReplyAction="http://tempuri.org/ITruNavWebService/CameraCheckAddResponse")]
        int CameraCheckAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/CameraCheckUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/CameraCheckUpdateResponse")]
        void CameraCheckUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/CameraCheckDelete", ReplyAction="http://tempuri.org/ITruNavWebService/CameraCheckDeleteResponse")]
        void CameraCheckDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string deviceId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/CameraAdd", ReplyAction="http://tempuri.org/ITruNavWebService/CameraAddResponse")]
        int CameraAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/CameraUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/CameraUpdateResponse")]
        void CameraUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/CameraDelete", ReplyAction="http://tempuri.org/ITruNavWebService/CameraDeleteResponse")]
        void CameraDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string cameraId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/CustomViewsPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/CustomViewsPopulateResponse")]
        System.Data.DataSet CustomViewsPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int userId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/CustomViewsPopulateAll", ReplyAction="http://tempuri.org/ITruNavWebService/CustomViewsPopulateAllResponse")]
        System.Data.DataSet CustomViewsPopulateAll(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/CustomViewAdd", ReplyAction="http://tempuri.org/ITruNavWebService/CustomViewAddResponse")]
        int CustomViewAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/CustomViewUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/CustomViewUpdateResponse")]
        void CustomViewUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/CustomViewDelete", ReplyAction="http://tempuri.org/ITruNavWebService/CustomViewDeleteResponse")]
        void CustomViewDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string customViewId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/DatabaseGetSqlServerInformation", ReplyAction="http://tempuri.org/ITruNavWebService/DatabaseGetSqlServerInformationResponse")]
        string DatabaseGetSqlServerInformation(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/DatabaseBackup", ReplyAction="http://tempuri.org/ITruNavWebService/DatabaseBackupResponse")]
        void DatabaseBackup(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string databaseFile);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/DatabaseRestore", ReplyAction="http://tempuri.org/ITruNavWebService/DatabaseRestoreResponse")]
        void DatabaseRestore(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string databaseFile, string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/DeviceExtendedPropertiesPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/DeviceExtendedPropertiesPopulateResponse")]
        System.Data.DataSet DeviceExtendedPropertiesPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int[] deviceIds_a, System.DateTime day);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/DiagnosticsAdd", ReplyAction="http://tempuri.org/ITruNavWebService/DiagnosticsAddResponse")]
        int DiagnosticsAdd(System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/DecodersPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/DecodersPopulateResponse")]
        byte[] DecodersPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/DecoderAdd", ReplyAction="http://tempuri.org/ITruNavWebService/DecoderAddResponse")]
        int DecoderAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/DecoderUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/DecoderUpdateResponse")]
        void DecoderUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/DecoderDelete", ReplyAction="http://tempuri.org/ITruNavWebService/DecoderDeleteResponse")]
        void DecoderDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string deviceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/DevicesAndCamerasPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/DevicesAndCamerasPopulateResponse")]
        byte[] DevicesAndCamerasPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/DeviceAdd", ReplyAction="http://tempuri.org/ITruNavWebService/DeviceAddResponse")]
        int DeviceAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/DeviceUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/DeviceUpdateResponse")]
        void DeviceUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/DeviceDelete", ReplyAction="http://tempuri.org/ITruNavWebService/DeviceDeleteResponse")]
        void DeviceDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string deviceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/DecoderFolderAdd", ReplyAction="http://tempuri.org/ITruNavWebService/DecoderFolderAddResponse")]
        int DecoderFolderAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/DecoderFolderUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/DecoderFolderUpdateResponse")]
        void DecoderFolderUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/DecoderFolderDelete", ReplyAction="http://tempuri.org/ITruNavWebService/DecoderFolderDeleteResponse")]
        void DecoderFolderDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string deviceFolderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/DeviceFolderAdd", ReplyAction="http://tempuri.org/ITruNavWebService/DeviceFolderAddResponse")]
        int DeviceFolderAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/DeviceFolderUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/DeviceFolderUpdateResponse")]
        void DeviceFolderUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/DeviceFolderDelete", ReplyAction="http://tempuri.org/ITruNavWebService/DeviceFolderDeleteResponse")]
        void DeviceFolderDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string deviceFolderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/GroupsAndUsersPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/GroupsAndUsersPopulateResponse")]
        byte[] GroupsAndUsersPopulate();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/GroupAdd", ReplyAction="http://tempuri.org/ITruNavWebService/GroupAddResponse")]
        int GroupAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/GroupUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/GroupUpdateResponse")]
        void GroupUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/GroupDelete", ReplyAction="http://tempuri.org/ITruNavWebService/GroupDeleteResponse")]
        void GroupDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/IntrusionDetectionPanelsPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/IntrusionDetectionPanelsPopulateResponse")]
        byte[] IntrusionDetectionPanelsPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/IntrusionDetectionPanelAdd", ReplyAction="http://tempuri.org/ITruNavWebService/IntrusionDetectionPanelAddResponse")]
        int IntrusionDetectionPanelAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/IntrusionDetectionPanelUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/IntrusionDetectionPanelUpdateResponse")]
        void IntrusionDetectionPanelUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/IntrusionDetectionPanelDelete", ReplyAction="http://tempuri.org/ITruNavWebService/IntrusionDetectionPanelDeleteResponse")]
        void IntrusionDetectionPanelDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string panelId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/IntrusionPanelArmAll", ReplyAction="http://tempuri.org/ITruNavWebService/IntrusionPanelArmAllResponse")]
        void IntrusionPanelArmAll(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int panelId, FenvoBex.TruNav.Common.TruNavServer.ArmActionType actionType);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/IntrusionDetectionAreaArm", ReplyAction="http://tempuri.org/ITruNavWebService/IntrusionDetectionAreaArmResponse")]
        void IntrusionDetectionAreaArm(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int panelId, int areaId, FenvoBex.TruNav.Common.TruNavServer.ArmActionType type);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/IntrusionDetectionAreaDisam", ReplyAction="http://tempuri.org/ITruNavWebService/IntrusionDetectionAreaDisamResponse")]
        void IntrusionDetectionAreaDisam(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int panelId, int areaId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/IntrusionDetectionPanelDisamAll", ReplyAction="http://tempuri.org/ITruNavWebService/IntrusionDetectionPanelDisamAllResponse")]
        void IntrusionDetectionPanelDisamAll(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int panelId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ConnectSync", ReplyAction="http://tempuri.org/ITruNavWebService/ConnectSyncResponse")]
        bool ConnectSync(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int panelId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/DisconnectSync", ReplyAction="http://tempuri.org/ITruNavWebService/DisconnectSyncResponse")]
        void DisconnectSync(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int panelId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/SensorEventAtion", ReplyAction="http://tempuri.org/ITruNavWebService/SensorEventAtionResponse")]
        void SensorEventAtion(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int panelId, int sensorId, FenvoBex.TruNav.Common.TruNavServer.SensorEventType actionType);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/ConfigurationPanelRetrieve", ReplyAction="http://tempuri.org/ITruNavWebService/ConfigurationPanelRetrieveResponse")]
        void ConfigurationPanelRetrieve(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int panelId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/IntrusionDetectionPanelFoldersPopulate", ReplyAction="http://tempuri.org/ITruNavWebService/IntrusionDetectionPanelFoldersPopulateResponse")]
        System.Data.DataSet IntrusionDetectionPanelFoldersPopulate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/IntrusionDetectionPanelFolderAdd", ReplyAction="http://tempuri.org/ITruNavWebService/IntrusionDetectionPanelFolderAddResponse")]
        int IntrusionDetectionPanelFolderAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/IntrusionDetectionPanelFolderUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/IntrusionDetectionPanelFolderUpdateResponse")]
        void IntrusionDetectionPanelFolderUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/IntrusionDetectionPanelFolderDelete", ReplyAction="http://tempuri.org/ITruNavWebService/IntrusionDetectionPanelFolderDeleteResponse")]
        void IntrusionDetectionPanelFolderDelete(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LastActivityGetInitialState", ReplyAction="http://tempuri.org/ITruNavWebService/LastActivityGetInitialStateResponse")]
        string LastActivityGetInitialState(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LastActivityGetChanges", ReplyAction="http://tempuri.org/ITruNavWebService/LastActivityGetChangesResponse")]
        string LastActivityGetChanges(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LastActivityClientLogout", ReplyAction="http://tempuri.org/ITruNavWebService/LastActivityClientLogoutResponse")]
        void LastActivityClientLogout(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LeaseCameraAdd", ReplyAction="http://tempuri.org/ITruNavWebService/LeaseCameraAddResponse")]
        FenvoBex.TruNav.Common.TruNavServer.DatabaseConnectionResponseEnum LeaseCameraAdd(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LeaseCameraGetByCameraId", ReplyAction="http://tempuri.org/ITruNavWebService/LeaseCameraGetByCameraIdResponse")]
        System.Data.DataSet LeaseCameraGetByCameraId(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int cameraId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LeaseCameraGetByLeaseCameraId", ReplyAction="http://tempuri.org/ITruNavWebService/LeaseCameraGetByLeaseCameraIdResponse")]
        System.Data.DataSet LeaseCameraGetByLeaseCameraId(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int leaseCameraId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LeaseCameraGetByLeaseDeviceIdAndCameraId", ReplyAction="http://tempuri.org/ITruNavWebService/LeaseCameraGetByLeaseDeviceIdAndCameraIdResponse")]
        System.Data.DataSet LeaseCameraGetByLeaseDeviceIdAndCameraId(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int leaseDeviceId, int cameraId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LeaseCameraGetByLeaseDeviceId", ReplyAction="http://tempuri.org/ITruNavWebService/LeaseCameraGetByLeaseDeviceIdResponse")]
        System.Data.DataSet LeaseCameraGetByLeaseDeviceId(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int leaseDeviceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LeaseCameraDeleteByLeaseCameraId", ReplyAction="http://tempuri.org/ITruNavWebService/LeaseCameraDeleteByLeaseCameraIdResponse")]
        void LeaseCameraDeleteByLeaseCameraId(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string leaseCameraId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LeaseCameraDeleteByLeaseDeviceId", ReplyAction="http://tempuri.org/ITruNavWebService/LeaseCameraDeleteByLeaseDeviceIdResponse")]
        void LeaseCameraDeleteByLeaseDeviceId(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, string leaseDeviceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LeaseCameraUpdate", ReplyAction="http://tempuri.org/ITruNavWebService/LeaseCameraUpdateResponse")]
        void LeaseCameraUpdate(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, System.Data.DataSet dataSet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LeaseDeviceGetByLeaseDeviceId", ReplyAction="http://tempuri.org/ITruNavWebService/LeaseDeviceGetByLeaseDeviceIdResponse")]
        System.Data.DataSet LeaseDeviceGetByLeaseDeviceId(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int leaseDeviceId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LeaseDeviceGetByUserIdAndClientId", ReplyAction="http://tempuri.org/ITruNavWebService/LeaseDeviceGetByUserIdAndClientIdResponse")]
        System.Data.DataSet LeaseDeviceGetByUserIdAndClientId(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int userId, System.Guid clientId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITruNavWebService/LeaseDeviceGetByDeviceId", ReplyAction="http://tempuri.org/ITruNavWebService/LeaseDeviceGetByDeviceIdResponse")]
        System.Data.DataSet LeaseDeviceGetByDeviceId(FenvoBex.TruNav.Common.TruNavServer.WebServiceToken token, int id, int deviceId);
    }
}
