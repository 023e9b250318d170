namespace TorveRia.WSDcfFacade {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FirmwareFileType", Namespace="http://schemas.datacontract.org/2004/07/IpPbx.Configuration.Controller.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum FirmwareFileType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CloudConnectorBox_Firmware = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dcf_Firmware = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dcf_Logo = 2,
    }
}
