namespace TorveRia.WSIppbxServerFacade {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Indicates the direction of a call.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CallDirection", Namespace="http://schemas.datacontract.org/2004/07/IpPbx.Web.Model")]
    public enum CallDirection : int {
        
        /// <summary>
        /// Unknown direction.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        /// <summary>
        /// Incoming call.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Incoming = 1,
        
        /// <summary>
        /// Outgoing call.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Outgoing = 2,
    }
    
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
    
    /// <summary>
    /// Indicates the type of a call.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="CallType", Namespace="http://schemas.datacontract.org/2004/07/IpPbx.Web.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum CallType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Voice = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VoiceToGroup = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fax = 3,
    }
    
    /// <summary>
    /// Différents types d'appelants.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CallingPartyType", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataLib.Datamanager")]
    public enum CallingPartyType : int {
        
        /// <summary>
        /// définit un utilisateur.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        User = 0,
        
        /// <summary>
        /// définit un Port.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Port = 1,
        
        /// <summary>
        /// définit pas d'appelant spécifié.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 2,
    }
    
    /// <summary>
    /// Represents the state of a fax job.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="FaxJobState", Namespace="http://schemas.datacontract.org/2004/07/IpPbx.Web.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.FlagsAttribute()]
    public enum FaxJobState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        New = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Scheduled = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Waiting = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Paused = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ready = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sending = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Receiving = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Read = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SendPostponed = 128,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 256,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failed = 512,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delivered = 1024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Received = 2048,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Removing = 4096,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FailedRead = 8192,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Removed = 16384,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="GroupCallingType", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataLib.Datamanager")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum GroupCallingType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeliveryType_Parallel = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeliveryType_Random = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeliveryType_RoundRobin = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeliveryType_SequentialFromTop = 3,
    }
    
    /// <summary>
    /// Different types of destinations of calls to internal corporate telephone numbers.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InternalMatchType", Namespace="http://schemas.datacontract.org/2004/07/SWConfigDataLib.Datamanager")]
    public enum InternalMatchType : int {
        
        /// <summary>
        /// Definiert exaktes Match mit einem Nutzer.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserMatch = 0,
        
        /// <summary>
        /// Definiert ein exaktes Match mit einer Nutzergruppe.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GroupMatch = 1,
        
        /// <summary>
        /// Definiert ein exaktes Match mit einer Nutzergruppe über den Namen.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GroupMatchByName = 3,
        
        /// <summary>
        /// Definiert ein exaktes Match mit einer Gruppe über den internen Namen.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GroupMatchByInternalName = 4,
        
        /// <summary>
        /// Definiert ein exaktes Match mit einem Nutzer über den Profilnamen.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserMatchByName = 5,
        
        /// <summary>
        /// Definiert ein exaktes Match mit einem Nutzer über den internen Namen.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserMatchByInternalName = 6,
        
        /// <summary>
        /// Definiert ein exaktes Match mit einem Nutzer über den definiterten Namen.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserMatchByH323Name = 7,
        
        /// <summary>
        /// Definiert ein exaktes Match mit einem Nutzer über die SIP-Benutzer-ID.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserMatchBySipUserID = 8,
        
        /// <summary>
        /// Definiert ein exaktes Match mit einem Nutzer über die in SWConfigClient definierte Mobilnummer.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserMatchByMobile = 9,
        
        /// <summary>
        /// Definiert ein exaktes Match mit einer externen Nummer.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExternalUser = 10,
        
        /// <summary>
        /// Definiert ein exaktes Match mit einer externen Nummer über den Nutzernamen.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExternalUserMatchByName = 11,
        
        /// <summary>
        /// Definiert ein exaktes Match mit einer externen Gruppe.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExternalGroup = 12,
        
        /// <summary>
        /// Definiert ein exaktes Match mit einer externen Gruppe über ihren Nutzernamen.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExternalGroupByName = 13,
    }
}
