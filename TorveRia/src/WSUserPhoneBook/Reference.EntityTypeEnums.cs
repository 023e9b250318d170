namespace TorveRia.WSUserPhoneBook {
    using TorveRia;
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QualilifiedEntityType", Namespace="http://schemas.datacontract.org/2004/07/IpPbxCDSSharedServiceLib.CommonModule" +
        "s")]
    public enum QualilifiedEntityType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        User = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GlobalPhoneBookEntry = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PersonalPhoneBookentry = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Site = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserEmailAddress = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserBitmap = 7,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShowAs", Namespace="http://schemas.datacontract.org/2004/07/IpPbxCDSSharedServiceLib.Interfaces.C" +
        "DS.DataContracts")]
    public enum ShowAs : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Free = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WorkingElsewhere = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tentative = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Busy = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Oof = 5,
    }
}
