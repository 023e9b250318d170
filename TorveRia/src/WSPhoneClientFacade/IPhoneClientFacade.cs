using IpPbx.Web.Model;

namespace TorveRia.WSPhoneClientFacade {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WSPhoneClientFacade.IPhoneClientFacade")]
    public interface IPhoneClientFacade {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetCallJournalInternal", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetCallJournalInternalResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetCallJournalInternalTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TCallJournalData GetCallJournalInternal(int userId, bool onlyNew, System.DateTime lastModified);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/PutGroupVoiceMailConfiguration", ReplyAction="http://tempuri.org/IPhoneClientFacade/PutGroupVoiceMailConfigurationResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/PutGroupVoiceMailConfigurationTExceptionFault" +
            "", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Entities.GroupEntry PutGroupVoiceMailConfiguration(IpPbx.Configuration.Model.Entities.GroupEntry groupEntry);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetTenantInfo", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetTenantInfoResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetTenantInfoTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        Tenant GetTenantInfo(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetRemoteInquiryConfiguration", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetRemoteInquiryConfigurationResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetRemoteInquiryConfigurationTExceptionFaul" +
            "t", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        void SetRemoteInquiryConfiguration(int userId, bool enabled, bool usePin, string pin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetRemoteInquiryConfiguration", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetRemoteInquiryConfigurationResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetRemoteInquiryConfigurationTExceptionFaul" +
            "t", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        RemoteInquiryConfiguration GetRemoteInquiryConfiguration(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetAllKeys", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetAllKeysResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetAllKeysTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string[] GetAllKeys(int userId, UserProfileDataAdapterKeyValuePairListName name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetKeyValuePairs", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetKeyValuePairsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetKeyValuePairsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        ProfileEntry[] GetKeyValuePairs(int userId, UserProfileDataAdapterKeyValuePairListName name, string[] keys);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/PutKeyValuePairs", ReplyAction="http://tempuri.org/IPhoneClientFacade/PutKeyValuePairsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/PutKeyValuePairsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void PutKeyValuePairs(int userId, UserProfileDataAdapterKeyValuePairListName name, ProfileEntry[] keyValuePairs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/PutClientKeyValuePairs", ReplyAction="http://tempuri.org/IPhoneClientFacade/PutClientKeyValuePairsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/PutClientKeyValuePairsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        bool PutClientKeyValuePairs(int userId, System.Nullable<System.Guid> originatingSubscription, UserProfileDataAdapterKeyValuePairListName name, IpPbx.Configuration.Model.Info.KeyValuePairInfo[] keyValuePairs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetClientKeyValuePairs", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetClientKeyValuePairsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetClientKeyValuePairsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.KeyValuePairInfo[] GetClientKeyValuePairs(int userId, UserProfileDataAdapterKeyValuePairListName name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/AdminGetKeyValuePairInfo", ReplyAction="http://tempuri.org/IPhoneClientFacade/AdminGetKeyValuePairInfoResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/AdminGetKeyValuePairInfoTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.KeyValuePairInfo AdminGetKeyValuePairInfo(int userId, IpPbx.Configuration.Model.Info.KeyValuePairInfo.PredefinedClientDataKey key);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/AdminPutKeyValuePairInfo", ReplyAction="http://tempuri.org/IPhoneClientFacade/AdminPutKeyValuePairInfoResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/AdminPutKeyValuePairInfoTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        bool AdminPutKeyValuePairInfo(int userId, IpPbx.Configuration.Model.Info.KeyValuePairInfo value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetLineKeyConfiguration", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetLineKeyConfigurationResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetLineKeyConfigurationTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.LineKey[] GetLineKeyConfiguration(int userId, UserProfileDataAdapterLineKeyListName name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/PutLineKeyConfiguration", ReplyAction="http://tempuri.org/IPhoneClientFacade/PutLineKeyConfigurationResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/PutLineKeyConfigurationTExceptionFault" +
            "", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.LineKey[] PutLineKeyConfiguration(out bool changed, int userId, System.Nullable<System.Guid> originatingSubscription, UserProfileDataAdapterLineKeyListName name, IpPbx.Configuration.Model.Info.LineKey[] lineKeys);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetMaxLineKeyCount", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetMaxLineKeyCountResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetMaxLineKeyCountTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        int GetMaxLineKeyCount(int userId, UserProfileDataAdapterLineKeyListName name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetMaxLineKeyCount", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetMaxLineKeyCountResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetMaxLineKeyCountTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.LineKey[] SetMaxLineKeyCount(out bool changed, int userId, System.Nullable<System.Guid> originatingSubscription, UserProfileDataAdapterLineKeyListName name, System.Nullable<int> maxLineKeyCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetCallbackOnBusyRequests", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetCallbackOnBusyRequestsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetCallbackOnBusyRequestsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.CallbackOnBusyRequest[] GetCallbackOnBusyRequests(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/PutCallbackOnBusyRequests", ReplyAction="http://tempuri.org/IPhoneClientFacade/PutCallbackOnBusyRequestsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/PutCallbackOnBusyRequestsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.CallbackOnBusyRequest[] PutCallbackOnBusyRequests(int userId, System.Nullable<System.Guid> originatingSubscription, IpPbx.Configuration.Model.Info.CallbackOnBusyRequest[] incomingBusyRequests);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetTabConfiguration", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetTabConfigurationResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetTabConfigurationTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.TabInfo[] GetTabConfiguration(int userId, UserProfileDataAdapterTabListName name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/PutTabConfiguration", ReplyAction="http://tempuri.org/IPhoneClientFacade/PutTabConfigurationResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/PutTabConfigurationTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.TabInfo[] PutTabConfiguration(int userId, System.Nullable<System.Guid> originatingSubscription, IpPbx.Configuration.Model.Info.TabInfo[] list, UserProfileDataAdapterTabListName name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetPhoneSettings", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetPhoneSettingsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetPhoneSettingsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.PhoneSettingDto[] GetPhoneSettings(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/PutPhoneSetting", ReplyAction="http://tempuri.org/IPhoneClientFacade/PutPhoneSettingResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/PutPhoneSettingTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.PhoneSettingDto PutPhoneSetting(int userId, System.Nullable<System.Guid> originatingSubscription, IpPbx.Configuration.Model.Info.PhoneSettingDto phoneSetting);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetUrlKeys", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetUrlKeysResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetUrlKeysTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.UrlKeyInfo[] GetUrlKeys(out int maxCount, int userId, UserProfileDataAdapterUrlKeyListName name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/PutUrlKeys", ReplyAction="http://tempuri.org/IPhoneClientFacade/PutUrlKeysResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/PutUrlKeysTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.UrlKeyInfo[] PutUrlKeys(int userId, int maxCount, System.Nullable<System.Guid> originatingSubscription, IpPbx.Configuration.Model.Info.UrlKeyInfo[] list, UserProfileDataAdapterUrlKeyListName name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetHotKeys", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetHotKeysResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetHotKeysTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.HotKeyInfo[] GetHotKeys(out int numberOfHotKeys, int userId, UserProfileDataAdapterHotKeyListName name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/PutHotKeys", ReplyAction="http://tempuri.org/IPhoneClientFacade/PutHotKeysResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/PutHotKeysTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.HotKeyInfo[] PutHotKeys(int userId, System.Nullable<System.Guid> originatingSubscription, IpPbx.Configuration.Model.Info.HotKeyInfo[] list, UserProfileDataAdapterHotKeyListName name, int maxCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetRingingSounds", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetRingingSoundsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetRingingSoundsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.RingingSoundInfo[] GetRingingSounds(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/PutRingingSounds", ReplyAction="http://tempuri.org/IPhoneClientFacade/PutRingingSoundsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/PutRingingSoundsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.RingingSoundInfo[] PutRingingSounds(int userId, System.Nullable<System.Guid> originatingSubscription, IpPbx.Configuration.Model.Info.RingingSoundInfo[] incomingRingingSoundInfos, int totalNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetSipCredentials", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetSipCredentialsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetSipCredentialsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TUserSipCredentialsShort GetSipCredentials(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetForwardingConfiguration", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetForwardingConfigurationResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetForwardingConfigurationTExceptionFaul" +
            "t", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        ForwardingConfiguration GetForwardingConfiguration(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/PutForwardingConfiguration", ReplyAction="http://tempuri.org/IPhoneClientFacade/PutForwardingConfigurationResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/PutForwardingConfigurationTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        bool PutForwardingConfiguration(int userId, ForwardingConfiguration forwardingconfiguration);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetDefaultMediaEncryptionType", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetDefaultMediaEncryptionTypeResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetDefaultMediaEncryptionTypeTExceptionFaul" +
            "t", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        int GetDefaultMediaEncryptionType(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetDefaultMediaEncryptionType", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetDefaultMediaEncryptionTypeResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetDefaultMediaEncryptionTypeTExceptionFau" +
            "lt", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetDefaultMediaEncryptionType(int userId, int defaultMediaEncryptionType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetFederationConfig", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetFederationConfigResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetFederationConfigTExceptionFaul" +
            "t", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.FederationConfigInfo GetFederationConfig();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/PutChatConfiguration", ReplyAction="http://tempuri.org/IPhoneClientFacade/PutChatConfigurationResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/PutChatConfigurationTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        bool PutChatConfiguration(int userId, ChatConfiguration chatConfiguration);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetServerInfo", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetServerInfoResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetServerInfoTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.ServerInfo GetServerInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetUserFileQuotas", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetUserFileQuotasResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetUserFileQuotasTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.UserFileQuotaInfo GetUserFileQuotas(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetVoiceMessages", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetVoiceMessagesResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetVoiceMessagesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        IpPbx.Configuration.Model.Entities.VoiceMessage[] GetVoiceMessages(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/DeleteVoiceMessages", ReplyAction="http://tempuri.org/IPhoneClientFacade/DeleteVoiceMessagesResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/DeleteVoiceMessagesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        void DeleteVoiceMessages(int[] callIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/DeleteUserVoiceMessages", ReplyAction="http://tempuri.org/IPhoneClientFacade/DeleteUserVoiceMessagesResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/DeleteUserVoiceMessagesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        void DeleteUserVoiceMessages(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/DeleteGroupVoiceMessages", ReplyAction="http://tempuri.org/IPhoneClientFacade/DeleteGroupVoiceMessagesResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/DeleteGroupVoiceMessagesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        void DeleteGroupVoiceMessages(int groupId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetVoiceMessageViewedAt", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetVoiceMessageViewedAtResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetVoiceMessageViewedAtTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        bool SetVoiceMessageViewedAt(int callId, bool viewed);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetVoiceMessageAllViewedAt", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetVoiceMessageAllViewedAtResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetVoiceMessageAllViewedAtTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        bool SetVoiceMessageAllViewedAt(System.Nullable<int> userId, System.Nullable<int> groupId, bool viewed);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetCallJournal", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetCallJournalResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetCallJournalTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        IpPbx.Configuration.Model.Info.CallJournal GetCallJournal(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetNetPromoterScoreAllowed", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetNetPromoterScoreAllowedResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetNetPromoterScoreAllowedTExceptionFau" +
            "lt", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        IpPbx.Configuration.Model.Entities.NetPromoterScoreAllowed GetNetPromoterScoreAllowed();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetWebExtensionUserAssignments", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetWebExtensionUserAssignmentsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetWebExtensionUserAssignmentsTExceptionFaul" +
            "t", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.WebExtensionUserAssignment[] GetWebExtensionUserAssignments(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetWebExtensionContent", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetWebExtensionContentResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetWebExtensionContentTExceptionFaul" +
            "t", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string GetWebExtensionContent(int userId, int webExtensionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/Ping", ReplyAction="http://tempuri.org/IPhoneClientFacade/PingResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void Ping();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/CheckVersion", ReplyAction="http://tempuri.org/IPhoneClientFacade/CheckVersionResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/CheckVersionTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void CheckVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetSupportedClientVersions", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetSupportedClientVersionsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetSupportedClientVersionsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string[] GetSupportedClientVersions();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetCurrentUserID", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetCurrentUserIDResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetCurrentUserIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        int GetCurrentUserID();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetCurrentUserName", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetCurrentUserNameResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetCurrentUserNameTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        int GetCurrentUserName(out string UserName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetServerRequestTimeOut", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetServerRequestTimeOutResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetServerRequestTimeOutTExceptionFault" +
            "", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        System.TimeSpan GetServerRequestTimeOut();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/ThrowException", ReplyAction="http://tempuri.org/IPhoneClientFacade/ThrowExceptionResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/ThrowExceptionTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void ThrowException(int iType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/Wait", ReplyAction="http://tempuri.org/IPhoneClientFacade/WaitResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/WaitTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void Wait(int iMilliSeconds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetUniqueServerID", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetUniqueServerIDResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetUniqueServerIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        System.Guid GetUniqueServerID();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetNewestClientInfo", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetNewestClientInfoResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetNewestClientInfoTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string[] GetNewestClientInfo(string deviceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetMyRoles", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetMyRolesResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetMyRolesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string[] GetMyRoles();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/checkSecurity", ReplyAction="http://tempuri.org/IPhoneClientFacade/checkSecurityResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/checkSecurityTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void checkSecurity();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetUserIdByUserName", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetUserIdByUserNameResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetUserIdByUserNameTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        int GetUserIdByUserName(string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetUserIDByInternalName", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetUserIDByInternalNameResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetUserIDByInternalNameTExceptionFault" +
            "", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        int GetUserIDByInternalName(string internalName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetIpPbxPasswordByAdminPlain", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetIpPbxPasswordByAdminPlainResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetIpPbxPasswordByAdminPlainTExceptionFaul" +
            "t", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        void SetIpPbxPasswordByAdminPlain(int userId, string password, bool expired);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/ChangePassword", ReplyAction="http://tempuri.org/IPhoneClientFacade/ChangePasswordResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/ChangePasswordTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        void ChangePassword(string oldPassword, string newPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetCryptedPassword", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetCryptedPasswordResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetCryptedPasswordTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetCryptedPassword(byte[] OldPassword, byte[] NewPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetIpPbxPasswordByAdmin", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetIpPbxPasswordByAdminResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetIpPbxPasswordByAdminTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        void SetIpPbxPasswordByAdmin(int userID, byte[] newPassword, bool expired);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetUserRefreshToken", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetUserRefreshTokenResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetUserRefreshTokenTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        string GetUserRefreshToken(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/IncreaseFailedLoginAttempts", ReplyAction="http://tempuri.org/IPhoneClientFacade/IncreaseFailedLoginAttemptsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/IncreaseFailedLoginAttemptsTExceptionFaul" +
            "t", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        bool IncreaseFailedLoginAttempts(out bool locked, string ipPbxUserName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetVelvodexAccessToken", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetVelvodexAccessTokenResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetVelvodexAccessTokenTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        string GetVelvodexAccessToken();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetPhoneClientView", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetPhoneClientViewResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetPhoneClientViewTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TPhoneClientViewEnum GetPhoneClientView(int UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetNumberMappings", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetNumberMappingsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetNumberMappingsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TUserNumberMappingViewEnum GetNumberMappings(int UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetGroupNumberMappings", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetGroupNumberMappingsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetGroupNumberMappingsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.GroupNumberViewEntry[] GetGroupNumberMappings(int groupId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetUserNumberMappings", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetUserNumberMappingsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetUserNumberMappingsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.UserNumberViewEntry[] GetUserNumberMappings(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetNumbers", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetNumbersResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetNumbersTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        Number[] GetNumbers(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetInternalNumber", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetInternalNumberResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetInternalNumberTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        Number GetInternalNumber(string internalNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/UpdateUserData", ReplyAction="http://tempuri.org/IPhoneClientFacade/UpdateUserDataResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/UpdateUserDataTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void UpdateUserData(int UserID, TUserEnum.TUserEntry UserEntryData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetUserDataEnum", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetUserDataEnumResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetUserDataEnumTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TUserEnum GetUserDataEnum();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetAppMode", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetAppModeResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetAppModeTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetAppMode(int userId, AppMode appMode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetAppMode", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetAppModeResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetAppModeTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        UserAppMode GetAppMode(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetRedialItems", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetRedialItemsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetRedialItemsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TRedialItemEnum GetRedialItems();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetRedialItemsEx", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetRedialItemsExResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetRedialItemsExTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TRedialItemEnum GetRedialItemsEx(int UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/DeleteRedialItems", ReplyAction="http://tempuri.org/IPhoneClientFacade/DeleteRedialItemsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/DeleteRedialItemsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void DeleteRedialItems();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/DeleteRedialItemsEx", ReplyAction="http://tempuri.org/IPhoneClientFacade/DeleteRedialItemsExResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/DeleteRedialItemsExTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void DeleteRedialItemsEx(int iUserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/DeleteRedialItem", ReplyAction="http://tempuri.org/IPhoneClientFacade/DeleteRedialItemResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/DeleteRedialItemTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void DeleteRedialItem(int RedialItemID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/DeleteRedialItemEx", ReplyAction="http://tempuri.org/IPhoneClientFacade/DeleteRedialItemExResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/DeleteRedialItemExTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void DeleteRedialItemEx(int UserID, int RedialItemID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/DeleteRedialItemList", ReplyAction="http://tempuri.org/IPhoneClientFacade/DeleteRedialItemListResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/DeleteRedialItemListTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void DeleteRedialItemList(int UserID, int[] RedialItemIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCall", ReplyAction="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void DeleteUserPhoneCall(int PhoneCallID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallbackRequest", ReplyAction="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallbackRequestResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallbackRequestTExceptionFault" +
            "", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void DeleteUserPhoneCallbackRequest(int IpPbxPhoneCallID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallbackRequestEx", ReplyAction="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallbackRequestExResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallbackRequestExTExceptionF" +
            "ault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void DeleteUserPhoneCallbackRequestEx(int UserID, int IpPbxPhoneCallID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallbackRequestList", ReplyAction="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallbackRequestListResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallbackRequestListTExcep" +
            "tionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void DeleteUserPhoneCallbackRequestList(int UserID, int[] ipPbxPhoneCallIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallbackRequests", ReplyAction="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallbackRequestsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallbackRequestsTExcept" +
            "ionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void DeleteUserPhoneCallbackRequests();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallbackRequestsEx", ReplyAction="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallbackRequestsExResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallbackRequestsExTExc" +
            "eptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void DeleteUserPhoneCallbackRequestsEx(int UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallEx", ReplyAction="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallExResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallExTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void DeleteUserPhoneCallEx(int UserID, int PhoneCallID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallList", ReplyAction="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallListResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallListTExceptionF" +
            "ault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void DeleteUserPhoneCallList(int userId, int[] phoneCallIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCalls", ReplyAction="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallsTExceptionFault" +
            "", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void DeleteUserPhoneCalls();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallsEx", ReplyAction="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallsExResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/DeleteUserPhoneCallsExTExceptionF" +
            "ault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void DeleteUserPhoneCallsEx(int UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetUserPhoneCallbackRequests", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetUserPhoneCallbackRequestsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetUserPhoneCallbackRequestsTExceptio" +
            "nFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TUserPhoneCallbackRequestEnum GetUserPhoneCallbackRequests();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetUserPhoneCallbackRequestsEx", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetUserPhoneCallbackRequestsExResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetUserPhoneCallbackRequestsExTExcep" +
            "tionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TUserPhoneCallbackRequestEnum GetUserPhoneCallbackRequestsEx(int UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetUserPhoneCallList", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetUserPhoneCallListResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetUserPhoneCallListTExceptionFaul" +
            "t", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TUserPhoneCallListEnum GetUserPhoneCallList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetUserPhoneCallListEx", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetUserPhoneCallListExResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetUserPhoneCallListExTExceptionF" +
            "ault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TUserPhoneCallListEnum GetUserPhoneCallListEx(bool OnlyNew);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetUserPhoneCallListEx2", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetUserPhoneCallListEx2Response", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetUserPhoneCallListEx2TException" +
            "Fault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TUserPhoneCallListEnum GetUserPhoneCallListEx2(int UserID, bool OnlyNew);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/HasUserNewPhoneCalls", ReplyAction="http://tempuri.org/IPhoneClientFacade/HasUserNewPhoneCallsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/HasUserNewPhoneCallsTExceptionFa" +
            "ult", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        bool HasUserNewPhoneCalls();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/HasUserNewPhoneCallsEx", ReplyAction="http://tempuri.org/IPhoneClientFacade/HasUserNewPhoneCallsExResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/HasUserNewPhoneCallsExTExceptionF" +
            "ault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        bool HasUserNewPhoneCallsEx(int UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetUserPhoneCallbackRequestState", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetUserPhoneCallbackRequestStateResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetUserPhoneCallbackRequestSta" +
            "teTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetUserPhoneCallbackRequestState(int PhoneCallID, short CallBackState);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetUserPhoneCallbackRequestStateEx", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetUserPhoneCallbackRequestStateExResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetUserPhoneCallbackRequestSta" +
            "teExTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetUserPhoneCallbackRequestStateEx(int UserID, int PhoneCallID, short CallBackState);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetUserPhoneCallsViewed", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetUserPhoneCallsViewedResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetUserPhoneCallsViewedTExceptio" +
            "nFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetUserPhoneCallsViewed(bool value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetUserPhoneCallsViewedEx", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetUserPhoneCallsViewedExResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetUserPhoneCallsViewedExTExcep" +
            "tionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetUserPhoneCallsViewedEx(int UserID, bool value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetUserPhoneCallsViewedEx2", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetUserPhoneCallsViewedEx2Response", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetUserPhoneCallsViewedEx2TExc" +
            "eptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetUserPhoneCallsViewedEx2(int UserID, int[] iCallIDs, bool value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetCallListStatistics", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetCallListStatisticsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetCallListStatisticsTExceptio" +
            "nFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [return: System.ServiceModel.MessageParameter(Name="iNewSimpleCalls")]
        int GetCallListStatistics(out int iTotalSimpleCalls, out int iNewCallbackRequests, out int iTotalCallbackRequests, out int iVoiceMails, out int iRedialEntries, int iUserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/FillFeatureList", ReplyAction="http://tempuri.org/IPhoneClientFacade/FillFeatureListResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/FillFeatureListTExceptionFaul" +
            "t", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string FillFeatureList(int UserID, ref TFeature[] Features);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetFeatureProfile", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetFeatureProfileResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetFeatureProfileTExceptionFa" +
            "ult", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        FeatureProfile GetFeatureProfile(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/getUserProfileData", ReplyAction="http://tempuri.org/IPhoneClientFacade/getUserProfileDataResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/getUserProfileDataTExceptionF" +
            "ault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        byte[] getUserProfileData(int UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/setUserProfileData", ReplyAction="http://tempuri.org/IPhoneClientFacade/setUserProfileDataResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/setUserProfileDataTExceptionF" +
            "ault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void setUserProfileData(int UserID, byte[] userData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/setUserProfileDataSync", ReplyAction="http://tempuri.org/IPhoneClientFacade/setUserProfileDataSyncResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/setUserProfileDataSyncTExceptionF" +
            "ault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void setUserProfileDataSync(int UserID, byte[] userData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetUserProfileElements", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetUserProfileElementsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetUserProfileElementsTExcepti" +
            "onFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TUserProfileElement[] GetUserProfileElements(int UserID, string[] keys);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetUserProfileElements", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetUserProfileElementsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetUserProfileElementsTExceptio" +
            "nFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetUserProfileElements(int UserID, TUserProfileElement[] elemets);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/setUserProfileDataWithElements", ReplyAction="http://tempuri.org/IPhoneClientFacade/setUserProfileDataWithElementsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/setUserProfileDataWithElementsTEx" +
            "ceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void setUserProfileDataWithElements(int UserID, byte[] userData, TUserProfileElement[] elements);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetPublicNumberOwner", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetPublicNumberOwnerResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetPublicNumberOwnerTException" +
            "Fault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [return: System.ServiceModel.MessageParameter(Name="userFound")]
        bool GetPublicNumberOwner(out bool groupFound, out int FoundEntryID, out string FoundName, string PublicNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetUserParallelCalls", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetUserParallelCallsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetUserParallelCallsTExce" +
            "ptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string[] GetUserParallelCalls(int UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetUserParallelCalls", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetUserParallelCallsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetUserParallelCallsTExce" +
            "ptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetUserParallelCalls(int UserID, string[] Numbers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetEnabledCRMRules", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetEnabledCRMRulesResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetEnabledCRMRulesTExceptio" +
            "nFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string[] GetEnabledCRMRules(int UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetEnabledCRMRules", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetEnabledCRMRulesResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetEnabledCRMRulesTExceptio" +
            "nFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetEnabledCRMRules(int UserID, string[] RuleNames);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetUserMINs", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetUserMINsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetUserMINsTExceptionFa" +
            "ult", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string[] GetUserMINs(int UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetUserMINs", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetUserMINsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetUserMINsTExceptionF" +
            "ault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetUserMINs(int UserID, string[] MINs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/HasRole", ReplyAction="http://tempuri.org/IPhoneClientFacade/HasRoleResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/HasRoleTExceptionFau" +
            "lt", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        bool HasRole(BuildInRoles role);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetPossibleIpPbxUserNames", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetPossibleIpPbxUserNamesResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetPossibleIpPbxUserNamesTE" +
            "xceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string[] GetPossibleIpPbxUserNames();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/HasRoleAndCheckAccess", ReplyAction="http://tempuri.org/IPhoneClientFacade/HasRoleAndCheckAccessResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/HasRoleAndCheckAccessTExc" +
            "eptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        bool HasRoleAndCheckAccess(out bool passwordExpired, out bool passwordPolicyEnabled, BuildInRoles role);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetUserInfo", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetUserInfoResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetUserInfoTExceptionF" +
            "ault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.UserInfo GetUserInfo();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/MakeNumberCanonical", ReplyAction="http://tempuri.org/IPhoneClientFacade/MakeNumberCanonicalResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/MakeNumberCanonicalTExcepti" +
            "onFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string MakeNumberCanonical(string Number, int LocationID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetNarrowUserList", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetNarrowUserListResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetNarrowUserListTExcepti" +
            "onFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TNarrowUserListEnum GetNarrowUserList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetObleRoPinAndMACList", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetObleRoPinAndMACListResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetObleRoPinAndMACList" +
            "TExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TUserObleRoPINMACListEnum GetObleRoPinAndMACList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetAutoLoginMACAddress", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetAutoLoginMACAddressResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetAutoLoginMACAddressT" +
            "ExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetAutoLoginMACAddress(int iUserID, string strMacAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetCurrentUserDevices", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetCurrentUserDevicesResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetCurrentUserDevi" +
            "cesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string[] GetCurrentUserDevices();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetCurrentUserDevicesEx", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetCurrentUserDevicesExResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetCurrentUserDevi" +
            "cesExTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TUserDevice[] GetCurrentUserDevicesEx(int UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetUserLoginID", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetUserLoginIDResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetUserLoginIDTExceptionF" +
            "ault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        System.Guid GetUserLoginID();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetUserLoginIDEx", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetUserLoginIDExResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetUserLoginIDExTExcep" +
            "tionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        System.Guid GetUserLoginIDEx(int UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetUserLoginIDEx2", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetUserLoginIDEx2Response", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetUserLoginIDEx2TExc" +
            "eptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        System.Guid GetUserLoginIDEx2(int UserID, IpPbx.Model.Info.LoginIdType type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetCurrentPSK", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetCurrentPSKResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetCurrentPSKTEx" +
            "ceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        byte[] GetCurrentPSK();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetCurrentPSKEx", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetCurrentPSKExResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetCurrentPSKExT" +
            "ExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        byte[] GetCurrentPSKEx(int UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetUserPhonenumberAvailableStates", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetUserPhonenumberAvailableStatesResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetUserPhonenumberAvai" +
            "lableStatesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetUserPhonenumberAvailableStates(int iUserID, string sDeviceSessionID, TNumberStatus[] aNumbers, bool bResetExisitingStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetDeviceStateAvailable", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetDeviceStateAvailableResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetDeviceStateAvailableT" +
            "ExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetDeviceStateAvailable(int iUserID, string sSessionID, bool bAvailable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetDeviceAwayStatus", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetDeviceAwayStatusResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetDeviceAwayStatus" +
            "TExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetDeviceAwayStatus(int iUserID, string sDeviceSessionID, bool bIsAway);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetRichPresenceInfo", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetRichPresenceInfoResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetRichPresenceInfoTE" +
            "xceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetRichPresenceInfo(int iUserID, bool bIsAway, bool bDoNotDisturb, System.DateTime dExpirationDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetRichPresenceInfoText", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetRichPresenceInfoTextResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetRichPresenceInfoTe" +
            "xtTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetRichPresenceInfoText(int iUserID, string sAwayText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetRichPresenceInfoText", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetRichPresenceInfoTextResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetRichPresenceInfoTe" +
            "xtTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string GetRichPresenceInfoText(int iUserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetRichPresenceInfo", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetRichPresenceInfoResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetRichPresenceInfoTE" +
            "xceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [return: System.ServiceModel.MessageParameter(Name="bIsAway")]
        bool GetRichPresenceInfo(out bool bDoNotDisturb, int iUserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetRichPresenceInfoEx", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetRichPresenceInfoExResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetRichPresenceInfoExT" +
            "ExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [return: System.ServiceModel.MessageParameter(Name="bIsAway")]
        bool GetRichPresenceInfoEx(out bool bDoNotDisturb, out System.DateTime dExpirationDate, int iUserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetRichPresenceAppointmentText", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetRichPresenceAppointmentTextResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetRichPresenceAppointme" +
            "ntTextTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string GetRichPresenceAppointmentText(out System.DateTime dExpirationDate, int iUserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetRichPresenceAppointmentText", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetRichPresenceAppointmentTextResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetRichPresenceAppointm" +
            "entTextTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetRichPresenceAppointmentText(int iUserID, string sAppointmentText, System.DateTime dExpirationDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetRichPresenceInfoTextEx", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetRichPresenceInfoTextExResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetRichPresenceInfoTe" +
            "xtExTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        string GetRichPresenceInfoTextEx(int iUserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetBusyLineInfo", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetBusyLineInfoResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetBusyLineInfoTExce" +
            "ptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetBusyLineInfo(int iUserID, string sDeviceSessionID, bool value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetFederatedAppointmentConfiguration", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetFederatedAppointmentConfigurationResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetFederatedAppointme" +
            "ntConfigurationTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetFederatedAppointmentConfiguration(IpPbx.Configuration.Model.Info.UserFederatedAppointmentConfig config);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetFederatedAppointmentConfiguration", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetFederatedAppointmentConfigurationResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetFederatedAppointm" +
            "entConfigurationTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Info.UserFederatedAppointmentConfig GetFederatedAppointmentConfiguration(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetRecordingWizardPopupState", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetRecordingWizardPopupStateResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetRecordingWizardP" +
            "opupStateTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        bool GetRecordingWizardPopupState(int UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetRecordingWizardPopupState", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetRecordingWizardPopupStateResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetRecordingWizardP" +
            "opupStateTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetRecordingWizardPopupState(int UserID, bool value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetLocalSiteID", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetLocalSiteIDResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetLocalSiteIDTEx" +
            "ceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        int GetLocalSiteID();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/RegisterMobileDevice", ReplyAction="http://tempuri.org/IPhoneClientFacade/RegisterMobileDeviceResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/RegisterMobileDeviceT" +
            "ExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void RegisterMobileDevice(int userID, string deviceName, string deviceSessionId, string ipAddress, string privateIPAddress, string version, string language, string os, string osVersion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/UnregisterMobileDevice", ReplyAction="http://tempuri.org/IPhoneClientFacade/UnregisterMobileDeviceResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/UnregisterMobileDevice" +
            "TExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void UnregisterMobileDevice(int userId, string deviceSessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/UnregisterAllMobileDevices", ReplyAction="http://tempuri.org/IPhoneClientFacade/UnregisterAllMobileDevicesResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/UnregisterAllMobile" +
            "DevicesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void UnregisterAllMobileDevices(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetNameKeyList", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetNameKeyListResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetNameKeyListTExce" +
            "ptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        NameKeyList GetNameKeyList(int UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/UpdateNameKeyList", ReplyAction="http://tempuri.org/IPhoneClientFacade/UpdateNameKeyListResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/UpdateNameKeyListTEx" +
            "ceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        bool UpdateNameKeyList(int UserID, NameKeyListEntry[] entryList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/UpdateNameKeyListWithOriginatingSubscript" +
            "ion", ReplyAction="http://tempuri.org/IPhoneClientFacade/UpdateNameKeyListWithOriginatingSubscript" +
            "ionResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/UpdateNameKeyListWithOriginatingSubscript" +
            "ionTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        bool UpdateNameKeyListWithOriginatingSubscription(int UserID, System.Nullable<System.Guid> OriginatingSubscription, NameKeyListEntry[] entryList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetMaxNameKeyCount", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetMaxNameKeyCountResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetMaxNameKeyCountTExc" +
            "eptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        int GetMaxNameKeyCount(int UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetMaxNameKeyCount", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetMaxNameKeyCountResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetMaxNameKeyCountTEx" +
            "ceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void SetMaxNameKeyCount(int UserID, int MaxNameKeyCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/SetMaxNameKeyCountWithOriginatingSubscrip" +
            "tion", ReplyAction="http://tempuri.org/IPhoneClientFacade/SetMaxNameKeyCountWithOriginatingSubscrip" +
            "tionResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/SetMaxNameKeyCountWithOriginatingSubscrip" +
            "tionTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        bool SetMaxNameKeyCountWithOriginatingSubscription(int UserID, System.Nullable<System.Guid> OriginatingSubscription, int MaxNameKeyCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/MigrateNameKeyListFromBlob", ReplyAction="http://tempuri.org/IPhoneClientFacade/MigrateNameKeyListFromBlobResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/MigrateNameKeyListFromBl" +
            "obTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void MigrateNameKeyListFromBlob(int UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetUserIDListForImportingNameKeyListFro" +
            "mBlob", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetUserIDListForImportingNameKeyListFro" +
            "mBlobResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetUserIDListForImportingNameKeyListFro" +
            "mBlobTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        int[] GetUserIDListForImportingNameKeyListFromBlob();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetNumberHistoryList", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetNumberHistoryListResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetNumberHistoryListT" +
            "ExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        NumberHistoryList GetNumberHistoryList(int UserID, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/UpdateNumberHistoryList", ReplyAction="http://tempuri.org/IPhoneClientFacade/UpdateNumberHistoryListResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/UpdateNumberHistoryListT" +
            "ExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        void UpdateNumberHistoryList(NumberHistoryList numberHistoryList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetCtiSettings", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetCtiSettingsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetCtiSettingsTExce" +
            "ptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        TCtiSettings GetCtiSettings(int iUserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/DeleteCtiSettings", ReplyAction="http://tempuri.org/IPhoneClientFacade/DeleteCtiSettingsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/DeleteCtiSettingsTEx" +
            "ceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        bool DeleteCtiSettings(int iUserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/UpdateCtiSettings", ReplyAction="http://tempuri.org/IPhoneClientFacade/UpdateCtiSettingsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/UpdateCtiSettingsTEx" +
            "ceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        bool UpdateCtiSettings(TCtiSettings tCtiSetting);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetAllUserPinAuthEntries", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetAllUserPinAuthEntriesResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetAllUserPinAuthEntries" +
            "TExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        UserPinAuthEntry[] GetAllUserPinAuthEntries();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetClientCertificate", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetClientCertificateResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetClientCertificateTE" +
            "xceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        bool GetClientCertificate(out string Certificate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetGroups", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetGroupsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetGroupsTExceptio" +
            "nFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        Group[] GetGroups(int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPhoneClientFacade/GetGroup", ReplyAction="http://tempuri.org/IPhoneClientFacade/GetGroupResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IPhoneClientFacade/GetGroupTExceptionF" +
            "ault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions", ProtectionLevel=System.Net.Security.ProtectionLevel.None)]
        IpPbx.Configuration.Model.Entities.GroupEntry GetGroup(int groupId);
    }
}
