namespace TorveRia.WSFaxServerFacade {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents the state of a call.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CallState", Namespace="http://schemas.datacontract.org/2004/07/IpPbx.Web.Model")]
    public enum CallState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Accepted = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotAccepted = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Forwarded = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Busy = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failed = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ForwardedToVoicemail = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FaxScheduled = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FaxTransmissionOngoing = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FaxTransmissionFailed = 8,
    }
}
