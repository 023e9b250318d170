namespace TorveRia.WSCDS {
    using System.Net.Security;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Filterkriterium für Person-, Phonebook und Teambasierende Änderungen
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QualilifiedEntityType", Namespace="http://schemas.datacontract.org/2004/07/IpPbxCDSSharedServiceLib.CommonModules" +
        "")]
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
    
    /// <summary>
    /// Indicates the type of a <see cref="DataModification"/> object applied to any tablerow.
    ///                Created -&gt; new item created
    ///                Deleted -&gt; deleted
    ///                Modified -&gt; modified
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataModification", Namespace="http://schemas.datacontract.org/2004/07/RenviLix.ChangeManagement" +
        "")]
    public enum DataModification : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Created = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deleted = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllDeleted = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Modified = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllModified = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ShowAs", Namespace="http://schemas.datacontract.org/2004/07/IpPbxCDSSharedServiceLib.Interfaces.CD" +
        "S.DataContracts")]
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
    
    /// <summary>
    /// Defines firmware file types
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FirmwareFileType", Namespace="http://schemas.datacontract.org/2004/07/IpPbx.Configuration.Controller.Mo" +
        "del")]
    public enum FirmwareFileType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CloudConnectorBox_Firmware = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dcf_Firmware = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Dcf_Logo = 2,
    }
    
    /// <summary>
    /// ServiceContract Definition ICallbackFacade
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WSCDS.ICallbackFacade", CallbackContract=typeof(TorveRia.WSCDS.ICallbackFacadeCallback))]
    public interface ICallbackFacade {
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/Ping", ReplyAction="http://tempuri.org/ICallbackFacade/PingResponse")]
        void Ping();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/Subscribe", ReplyAction="http://tempuri.org/ICallbackFacade/SubscribeResponse")]
        System.Guid Subscribe(System.Guid SubscriberID, TorveRia.WSCDS.SubscriptionType Type, int ID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/UserSubscribe", ReplyAction="http://tempuri.org/ICallbackFacade/UserSubscribeResponse")]
        System.Guid UserSubscribe(int userID, System.Guid subscriberID, TorveRia.WSCDS.SubscriptionType type, int id);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/UnSubscribe", ReplyAction="http://tempuri.org/ICallbackFacade/UnSubscribeResponse")]
        void UnSubscribe(TorveRia.WSCDS.SubscriptionType Type, System.Guid gID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/UnSubscribeAll", ReplyAction="http://tempuri.org/ICallbackFacade/UnSubscribeAllResponse")]
        void UnSubscribeAll(System.Guid SubscriberID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/SubscribeForServerControl", ReplyAction="http://tempuri.org/ICallbackFacade/SubscribeForServerControlResponse")]
        void SubscribeForServerControl(bool value);
    }
    
    /// <summary>
    /// ServiceContract Definition ICallbackFacadeCallback
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ICallbackFacadeCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyChanged")]
        void OnNotifyChanged(TorveRia.WSCDS.TChangeInfo info, string[] ModifiedProperties);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyUserForwardingChanged")]
        void OnNotifyUserForwardingChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TForwardingConfig config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyUserCertificateChanged")]
        void OnNotifyUserCertificateChanged(TorveRia.WSCDS.TChangeInfo info, string thumbprint);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyUserMediaChanged")]
        void OnNotifyUserMediaChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TUserMediaConfig config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyUserRemoteInquiryChanged")]
        void OnNotifyUserRemoteInquiryChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TRemoteInquiry config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyVoiceMailCounterChanged")]
        void OnNotifyVoiceMailCounterChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TVoicemailCounter config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyUserStaticChanged")]
        void OnNotifyUserStaticChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TUserStatic config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyUserMeuChanged")]
        void OnNotifyUserMeuChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TUserMeuConfig config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyUserMeuClientChanged")]
        void OnNotifyUserMeuClientChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TUserMeuClientConfig config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyUserPhoneChanged")]
        void OnNotifyUserPhoneChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TPhoneUser config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyUserPhoneClientChanged")]
        void OnNotifyUserPhoneClientChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TPhoneUserClient config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnAcitvatePortLed")]
        void OnAcitvatePortLed(System.Guid gID, string strHostname, int iCardID, int iCardPortID);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyGlobalConfigChanged")]
        void OnNotifyGlobalConfigChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TGlobalConfig config, string[] ModifiedProperties);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyGlobalMediaConfigChanged")]
        void OnNotifyGlobalMediaConfigChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TGlobalMediaConfig config, string[] ModifiedProperties);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyGlobalFirmwareConfigChanged")]
        void OnNotifyGlobalFirmwareConfigChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TGlobalFirmware config, string[] ModifiedProperties);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyGlobalRecordingConfigChanged")]
        void OnNotifyGlobalRecordingConfigChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TRecordingConfig config, string[] ModifiedProperties);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyGlobalUserConfigChanged")]
        void OnNotifyGlobalUserConfigChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TGlobalUserConfig config, string[] ModifiedProperties);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyPortHostEnabledChanged")]
        void OnNotifyPortHostEnabledChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TPortHostEnabled config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyInternalNumberChanged")]
        void OnNotifyInternalNumberChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TInternalNumber config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyPublicNumberChanged")]
        void OnNotifyPublicNumberChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TPublicNumber config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyMembershipChanged")]
        void OnNotifyMembershipChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TMembership config, bool groupOwner, bool userOwner, bool ownerDeleted);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnSignalRelationChanged")]
        void OnSignalRelationChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TSignalRelation config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifySubstituteNumberChanged")]
        void OnNotifySubstituteNumberChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TSubstitutedNumber config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyMobileIndentificationNumberChanged")]
        void OnNotifyMobileIndentificationNumberChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TMobileIdentificationNumber config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyParallelCallChanged")]
        void OnNotifyParallelCallChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TParallelCall config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyUserStaticPSKChanged")]
        void OnNotifyUserStaticPSKChanged(TorveRia.WSCDS.TChangeInfo info, byte[] config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyCtiChanged")]
        void OnNotifyCtiChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TCtiSetting config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyUserNTAccountChanged")]
        void OnNotifyUserNTAccountChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TUserNTAccount config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyGroupChanged")]
        void OnNotifyGroupChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TGroup config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyLocationEntryChanged")]
        void OnNotifyLocationEntryChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TLocation config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyPublicAccessPrefixChanged")]
        void OnNotifyPublicAccessPrefixChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TPublicAccessPrefix config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyPhoneBookStatusChanged")]
        void OnNotifyPhoneBookStatusChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TPBXPhonebookStatusEntry2 config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyPhoneBookRichStatusChanged")]
        void OnNotifyPhoneBookRichStatusChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TPBXPhonebookRichStatusEntry config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyPhoneBookUserEmailAddressChanged")]
        void OnNotifyPhoneBookUserEmailAddressChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TPBXPhonebookUserEmailAddressData data);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyPhoneBookChatUserIdChanged")]
        void OnNotifyPhoneBookChatUserIdChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TPBXPhonebookUserData data);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyPhoneBookReload")]
        void OnNotifyPhoneBookReload(TorveRia.WSCDS.TChangeInfo info);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyPersonalPhoneBookReload")]
        void OnNotifyPersonalPhoneBookReload(TorveRia.WSCDS.TChangeInfo info);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/ICallbackFacade/OnNotifyUserSipCredentialsChanged")]
        void OnNotifyUserSipCredentialsChanged(TorveRia.WSCDS.TChangeInfo info, IpPbx.Configuration.Model.SipCredentials sipCredentials);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyUserSystemPhoneChanged")]
        void OnNotifyUserSystemPhoneChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TUserSystemPhone config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/ICallbackFacade/OnNotifyDcfDeviceConfigurationChanged")]
        void OnNotifyDcfDeviceConfigurationChanged(TorveRia.WSCDS.TChangeInfo info, IpPbx.Configuration.Model.Info.DcfDeviceInfo config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/ICallbackFacade/OnNotifyProvisioningSettingsChanged")]
        void OnNotifyProvisioningSettingsChanged(TorveRia.WSCDS.TChangeInfo info, IpPbx.Configuration.Model.Info.ProvisioningSettings provisioningSettings);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnLogoffDevice", ReplyAction="http://tempuri.org/ICallbackFacade/OnLogoffDeviceResponse")]
        bool OnLogoffDevice(int userId, string deviceId);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyRemoteConnectorChanged")]
        void OnNotifyRemoteConnectorChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TRemoteConnectorConfig config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnNotifyFeatureChange")]
        void OnNotifyFeatureChange(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.FeatureChanges config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnMessageCountChanged")]
        void OnMessageCountChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.TMessageCount config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnDcfFirmwareChanged")]
        void OnDcfFirmwareChanged(TorveRia.WSCDS.TChangeInfo info, TorveRia.WSCDS.Firmware config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnServiceSettingChanged")]
        void OnServiceSettingChanged(TorveRia.WSCDS.TChangeInfo info, IpPbx.Configuration.Model.Entities.ServiceSetting config);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnTenantQuotaInfoChanged")]
        void OnTenantQuotaInfoChanged(TorveRia.WSCDS.TChangeInfo info, IpPbx.Configuration.Model.Info.TenantFileQuotaInfo quotaInfo);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnUserQuotaInfoChanged")]
        void OnUserQuotaInfoChanged(TorveRia.WSCDS.TChangeInfo info, IpPbx.Configuration.Model.Info.UserFileQuotaInfo quotaInfo);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnGroupQuotaInfoChanged")]
        void OnGroupQuotaInfoChanged(TorveRia.WSCDS.TChangeInfo info, IpPbx.Configuration.Model.Info.GroupFileQuotaInfo quotaInfo);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnCallJournalUpdate")]
        void OnCallJournalUpdate(TorveRia.WSCDS.TChangeInfo info, IpPbx.Configuration.Model.Info.CallJournalUpdate callJournalUpdate);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnVoiceMessageUpdate")]
        void OnVoiceMessageUpdate(TorveRia.WSCDS.TChangeInfo info, IpPbx.Configuration.Model.Info.VoiceMessageEventInfo voiceMessageEventInfo);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnUserClientDataUpdate")]
        void OnUserClientDataUpdate(TorveRia.WSCDS.TChangeInfo info, IpPbx.Configuration.Model.Info.UserClientDataUpdate userClientDataUpdate);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnPhoneSettingsUpdate")]
        void OnPhoneSettingsUpdate(TorveRia.WSCDS.TChangeInfo info, IpPbx.Configuration.Model.Info.PhoneSettingDto phoneSetting);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/ICallbackFacade/OnMsTeamsDirectRoutingUserUpdate")]
        void OnMsTeamsDirectRoutingUserUpdate(TorveRia.WSCDS.TChangeInfo info, IpPbx.Configuration.Model.Info.TeamsDirectRoutingUserInfo teamsDirectRoutingUserInfo);
    }
}
