namespace TorveRia.WSAdminFacade {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityIdentifierType", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Server")]
    public enum EntityIdentifierType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        User = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Trunk = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrunkGroup = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PhonebookEntry = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SipUser = 5,
    }
}
