namespace TorveRia.WSDcfFacade {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeviceKeyFunction", Namespace="http://schemas.datacontract.org/2004/07/IpPbx.DCF.Provisioning.Model")]
    public enum DeviceKeyFunction {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SpeedDial = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DoNotDisturb = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mute = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Hold = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CallTransfer = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Conference = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Redial = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RingerOff = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Headset = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CallPickup = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LogonLogoff = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InternalNumber = 12,
    }
}
