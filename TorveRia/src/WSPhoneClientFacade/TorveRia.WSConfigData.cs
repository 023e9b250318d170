namespace TorveRia.WSPhoneClientFacade {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CallState", Namespace="http://schemas.datacontract.org/2004/07/IpPbx.Web.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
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
}
namespace TorveRia.WSReportingFacade {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountingPositionType", Namespace="http://schemas.datacontract.org/2004/07/IpPbx.Cloud.Accounting.Model.Destination")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum AccountingPositionType : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NumVoiceChannels = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NumFaxChannels = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NumUsers = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NumConferenceRooms = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NumUsersWithFeature = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NumUsersInFeatureProfile = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientCheck = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SumOfMaxInterLocationCalls = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NumChannelsWithRecording = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NumFaxServerChannels = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NumSystemUsers = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FeatureProfileHash = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NumTrialDays = 12,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountingStatus", Namespace="http://schemas.datacontract.org/2004/07/IpPbx.Cloud.Accounting.Model.Destination")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum AccountingStatus : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NEW = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SUCCEEDED = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FAILED = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MaxValue = 3,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ClientStatus", Namespace="http://schemas.datacontract.org/2004/07/IpPbx.Cloud.Accounting.Model.Destination")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum ClientStatus : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AccessGranted = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Expired = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AccessDenied = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deactivated = 3,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportDocStatus", Namespace="http://schemas.datacontract.org/2004/07/IpPbx.Cloud.Accounting.Model.Destination")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum ReportDocStatus : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Generated = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sent = 1,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportStatus", Namespace="http://schemas.datacontract.org/2004/07/IpPbx.Cloud.Accounting.Model.Destination")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum ReportStatus : short {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        New = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Generated = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancelled = 2,
    }
}
