namespace TorveRia.WSPresMgr {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QualilifiedEntityType", Namespace="http://schemas.datacontract.org/2004/07/IpPbxCDSSharedServiceLib.CommonModules")]
    public enum QualilifiedEntityType : int {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        User = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Group = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GlobalPhoneBookEntry = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PersonalPhoneBookentry = 3,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Site = 4,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 5,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserEmailAddress = 6,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserBitmap = 7,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WSPresMgr.ISubscriberFacade", CallbackContract=typeof(ISubscriberFacadeCallback))]
    public interface ISubscriberFacade {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISubscriberFacade/SubscribeForUserState", ReplyAction="http://tempuri.org/ISubscriberFacade/SubscribeForUserStateResponse")]
        void SubscribeForUserState(TorveRia.WSPresMgr.QualilifiedEntityID entityID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISubscriberFacade/TestRegisterDevice", ReplyAction="http://tempuri.org/ISubscriberFacade/TestRegisterDeviceResponse")]
        void TestRegisterDevice(int userId, string deviceSessionId, int deviceType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISubscriberFacade/IsPresentity", ReplyAction="http://tempuri.org/ISubscriberFacade/IsPresentityResponse")]
        bool IsPresentity(string number);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISubscriberFacade/Reset", ReplyAction="http://tempuri.org/ISubscriberFacade/ResetResponse")]
        void Reset();
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ISubscriberFacadeCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ISubscriberFacade/OnNotify")]
        void OnNotify(TorveRia.WSPresMgr.QualilifiedEntityID entityID, string strNotiyMessage);
    }
}
