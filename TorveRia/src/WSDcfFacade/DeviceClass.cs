namespace TorveRia.WSDcfFacade {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeviceClass", Namespace="http://schemas.datacontract.org/2004/07/IpPbx.DCF.Provisioning.Model")]
    public enum DeviceClass {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Phone = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KeyModule = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DectBase = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DectHandset = 3,
    }
}
