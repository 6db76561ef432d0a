namespace FenvoBex.TruNav.Common.TruNavServer
{
    /// <summary>
    /// Sensor event type.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "SensorEventType", Namespace = "http://schemas.datacontract.org/2004/07/FenvoBex.TruNav.Common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SensorEventType
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Chime = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Notify = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bypass = 2,
    }

    /// <summary>
    /// Field to be updated.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "UserStatusField", Namespace = "http://schemas.datacontract.org/2004/07/FenvoBex.TruNav.Common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum UserStatusField
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _Active = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsForceLoggedOut = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsTempPassword = 2,
    }
}
