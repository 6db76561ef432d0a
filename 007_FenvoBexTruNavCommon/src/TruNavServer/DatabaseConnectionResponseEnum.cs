namespace FenvoBex.TruNav.Common.TruNavServer {
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="DatabaseConnectionResponseEnum", Namespace="http://schemas.datacontract.org/2004/07/FenvoBex.TruNav.Common")]
    public enum DatabaseConnectionResponseEnum : int {
        
        [EnumMemberAttribute()]
        Success = 0,
        
        [EnumMemberAttribute()]
        Fail = 1,
        
        [EnumMemberAttribute()]
        MaxConnected = 2,
        
        [EnumMemberAttribute()]
        AllowTransferWithoutAsking = 3,
        
        [EnumMemberAttribute()]
        MaxConnectedTransferNotAllowed = 4,
    }
}
