namespace FenvoBex.TruNav.Common.TruNavServer {
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ArmActionType", Namespace="http://schemas.datacontract.org/2004/07/FenvoBex.TruNav.Common")]
    public enum ArmActionType : int {
        
        [EnumMemberAttribute()]
        Away = 0,
        
        [EnumMemberAttribute()]
        Stay = 1,
        
        [EnumMemberAttribute()]
        Off = 2,
        
        [EnumMemberAttribute()]
        Chime = 3,
    }
}
