namespace TorveRia.WSPhoneClientFacade {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NumberType", Namespace="http://schemas.datacontract.org/2004/07/IpPbx.Web.Model")]
    public enum NumberType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        User = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Substituted = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fax = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserAppMode", Namespace="http://schemas.datacontract.org/2004/07/IpPbx.Configuration.Controller" +
        ".Model")]
    public enum UserAppMode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Modern = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Classic = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Teams = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UseServerDefault = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserProfileDataAdapter.KeyValuePairListName", Namespace="http://schemas.datacontract.org/2004/07/IpPbx.Configuration.Controller.Adapter")]
    public enum UserProfileDataAdapterKeyValuePairListName : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Main = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mobile = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mac = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LocalUser = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserCapabilities = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserProfileDataAdapter.LineKeyListName", Namespace="http://schemas.datacontract.org/2004/07/IpPbx.Configuration.Controller.Adapter")]
    public enum UserProfileDataAdapterLineKeyListName : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        @default = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mobile = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mac = 2,
    }
}
