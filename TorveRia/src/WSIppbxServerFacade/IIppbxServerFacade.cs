namespace TorveRia.WSIppbxServerFacade
{
    using TorroTia.Exceptions;
    using System.ServiceModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="WSIppbxServerFacade.IIppbxServerFacade")]
    public interface IIppbxServerFacade
    {
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetVoiceMailRecLen", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetVoiceMailRecLenResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/SetVoiceMailRecLenTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetVoiceMailRecLen(int userID, int voiceMailFile);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetVoiceMailRecLen", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetVoiceMailRecLenResponse")]
        System.Threading.Tasks.Task SetVoiceMailRecLenAsync(int userID, int voiceMailFile);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetEmailAddress", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetEmailAddressResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/SetEmailAddressTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetEmailAddress(int userID, string emailAddress);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetEmailAddress", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetEmailAddressResponse")]
        System.Threading.Tasks.Task SetEmailAddressAsync(int userID, string emailAddress);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetObleRoPin", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetObleRoPinResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/SetObleRoPinTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetObleRoPin(int userID, string pin);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetObleRoPin", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetObleRoPinResponse")]
        System.Threading.Tasks.Task SetObleRoPinAsync(int userID, string pin);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllGroups", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllGroupsResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetAllGroupsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.GroupEntry[] GetAllGroups();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllGroups", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllGroupsResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.GroupEntry[]> GetAllGroupsAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetGroupCallDeliveryDisabledFlag", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetGroupCallDeliveryDisabledFlagResp" +
            "onse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/SetGroupCallDeliveryDisabledFlagTExceptionFa" +
            "ult", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool SetGroupCallDeliveryDisabledFlag(int groupId, int userId, bool value);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetGroupCallDeliveryDisabledFlag", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetGroupCallDeliveryDisabledFlagResp" +
            "onse")]
        System.Threading.Tasks.Task<bool> SetGroupCallDeliveryDisabledFlagAsync(int groupId, int userId, bool value);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/ResetGroupCallDeliveryDisabledFlag", ReplyAction="http://tempuri.org/IIppbxServerFacade/ResetGroupCallDeliveryDisabledFlagRespon" +
            "se"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/ResetGroupCallDeliveryDisabledFlagTException" +
            "Fault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void ResetGroupCallDeliveryDisabledFlag(System.Nullable<int> groupId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/ResetGroupCallDeliveryDisabledFlag", ReplyAction="http://tempuri.org/IIppbxServerFacade/ResetGroupCallDeliveryDisabledFlagRespon" +
            "se")]
        System.Threading.Tasks.Task ResetGroupCallDeliveryDisabledFlagAsync(System.Nullable<int> groupId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetThumbprints", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetThumbprintsResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetThumbprintsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string[] GetThumbprints();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetThumbprints", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetThumbprintsResponse")]
        System.Threading.Tasks.Task<string[]> GetThumbprintsAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetRootAndServerCertificate", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetRootAndServerCertificateRespon" +
            "se", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetRootAndServerCertificateTE" +
            "xceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        GetRootAndServerCertificateResponse GetRootAndServerCertificate(GetRootAndServerCertificateRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetRootAndServerCertificate", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetRootAndServerCertificateRespon" +
            "se", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        System.Threading.Tasks.Task<GetRootAndServerCertificateResponse> GetRootAndServerCertificateAsync(GetRootAndServerCertificateRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllSipCredentials", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllSipCredentialsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetAllSipCredentialsTExceptionF" +
            "ault", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.SipCredentials[] GetAllSipCredentials();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllSipCredentials", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllSipCredentialsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.SipCredentials[]> GetAllSipCredentialsAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserSipCredentials", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserSipCredentialsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetUserSipCredentialsTExcep" +
            "tionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.SipCredentials[] GetUserSipCredentials(int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserSipCredentials", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserSipCredentialsResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.SipCredentials[]> GetUserSipCredentialsAsync(int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserEntriesUaCsta", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserEntriesUaCstaResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetUserEntri" +
            "esUaCstaTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.UserEntryUaCsta[] GetUserEntriesUaCsta();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserEntriesUaCsta", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserEntriesUaCstaResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.UserEntryUaCsta[]> GetUserEntriesUaCstaAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserEntryUaCstaByUserId", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserEntryUaCstaByUserIdResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetUserEntr" +
            "yUaCstaByUserIdTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.UserEntryUaCsta GetUserEntryUaCstaByUserId(int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserEntryUaCstaByUserId", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserEntryUaCstaByUserIdResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.UserEntryUaCsta> GetUserEntryUaCstaByUserIdAsync(int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetDcfDeviceInfos", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetDcfDeviceInfosRespons" +
            "e", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetDcfDeviceInfosTExcep" +
            "tionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.DcfDeviceInfo[] GetDcfDeviceInfos();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetDcfDeviceInfos", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetDcfDeviceInfosRespons" +
            "e", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.DcfDeviceInfo[]> GetDcfDeviceInfosAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetDcfDeviceInfosByUserId", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetDcfDeviceInfosByUserIdRespon" +
            "se", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetDcfDeviceInfosByUserI" +
            "dTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.DcfDeviceInfo[] GetDcfDeviceInfosByUserId(int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetDcfDeviceInfosByUserId", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetDcfDeviceInfosByUserIdRespon" +
            "se", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.DcfDeviceInfo[]> GetDcfDeviceInfosByUserIdAsync(int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetDcfRegisterFailedContent", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetDcfRegisterFailedConte" +
            "ntResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetDcfRegister" +
            "FailedContentTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetDcfRegisterFailedContent(string macAddress);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetDcfRegisterFailedContent", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetDcfRegisterFailedConte" +
            "ntResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        System.Threading.Tasks.Task<string> GetDcfRegisterFailedContentAsync(string macAddress);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/UpdateDcfDeviceFromSipUserAgentInfo", ReplyAction="http://tempuri.org/IIppbxServerFacade/UpdateDcfDeviceFromSipUserAgentInfoResp" +
            "onse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/UpdateDcfDeviceFromSipUserAgentInfoTExce" +
            "ptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.DcfDeviceInfo UpdateDcfDeviceFromSipUserAgentInfo(string hardwareId, IpPbx.Configuration.Model.Info.SipUserAgentInfo info);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/UpdateDcfDeviceFromSipUserAgentInfo", ReplyAction="http://tempuri.org/IIppbxServerFacade/UpdateDcfDeviceFromSipUserAgentInfoResp" +
            "onse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.DcfDeviceInfo> UpdateDcfDeviceFromSipUserAgentInfoAsync(string hardwareId, IpPbx.Configuration.Model.Info.SipUserAgentInfo info);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/UpdateDcfDeviceFromSipUserAgentString", ReplyAction="http://tempuri.org/IIppbxServerFacade/UpdateDcfDeviceFromSipUserAgentStri" +
            "ngResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/UpdateDcfDeviceFromSipUserAgentStri" +
            "ngTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.DcfDeviceInfo UpdateDcfDeviceFromSipUserAgentString(string hardwareId, string sipUserAgentString);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/UpdateDcfDeviceFromSipUserAgentString", ReplyAction="http://tempuri.org/IIppbxServerFacade/UpdateDcfDeviceFromSipUserAgentStri" +
            "ngResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.DcfDeviceInfo> UpdateDcfDeviceFromSipUserAgentStringAsync(string hardwareId, string sipUserAgentString);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserSoftwareDevices", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserSoftwareDevicesResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetUserSoftwareDevicesTEx" +
            "ceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.UserSoftwareDevice[] GetUserSoftwareDevices(System.Nullable<int> userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserSoftwareDevices", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserSoftwareDevicesResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.UserSoftwareDevice[]> GetUserSoftwareDevicesAsync(System.Nullable<int> userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/PutUserSoftwareDevice", ReplyAction="http://tempuri.org/IIppbxServerFacade/PutUserSoftwareDeviceResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/PutUserSoftwareDe" +
            "viceTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool PutUserSoftwareDevice(IpPbx.Configuration.Model.Entities.UserSoftwareDevice device);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/PutUserSoftwareDevice", ReplyAction="http://tempuri.org/IIppbxServerFacade/PutUserSoftwareDeviceResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        System.Threading.Tasks.Task<bool> PutUserSoftwareDeviceAsync(IpPbx.Configuration.Model.Entities.UserSoftwareDevice device);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetCurrentServerType", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetCurrentServerTypeResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetCurrentSe" +
            "rverTypeTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        ServerType GetCurrentServerType();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetCurrentServerType", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetCurrentServerTypeResponse")]
        System.Threading.Tasks.Task<ServerType> GetCurrentServerTypeAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/WriteCallDetailRecords", ReplyAction="http://tempuri.org/IIppbxServerFacade/WriteCallDetailRecordsRes" +
            "ponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/WriteCallDetailRecordsTExceptio" +
            "nFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void WriteCallDetailRecords(IpPbx.Configuration.Model.Entities.CallDetailRecord[] records);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/WriteCallDetailRecords", ReplyAction="http://tempuri.org/IIppbxServerFacade/WriteCallDetailRecordsRes" +
            "ponse")]
        System.Threading.Tasks.Task WriteCallDetailRecordsAsync(IpPbx.Configuration.Model.Entities.CallDetailRecord[] records);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetCallDetailRecordFileMetaData", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetCallDetailRecordFileMetaD" +
            "ataResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetCallDetailRecordFil" +
            "eMetaDataTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.CallDetailRecordFileMetaData GetCallDetailRecordFileMetaData();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetCallDetailRecordFileMetaData", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetCallDetailRecordFileMetaD" +
            "ataResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.CallDetailRecordFileMetaData> GetCallDetailRecordFileMetaDataAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetCallDetailRecordFileMetaData", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetCallDetailRecordFileMetaD" +
            "ataResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/SetCallDetailRecordFil" +
            "eMetaDataTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetCallDetailRecordFileMetaData(IpPbx.Configuration.Model.Entities.CallDetailRecordFileMetaData data);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetCallDetailRecordFileMetaData", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetCallDetailRecordFileMetaD" +
            "ataResponse")]
        System.Threading.Tasks.Task SetCallDetailRecordFileMetaDataAsync(IpPbx.Configuration.Model.Entities.CallDetailRecordFileMetaData data);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetServiceSettings", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetServiceSettingsResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetServiceSetting" +
            "sTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.ServiceSetting[] GetServiceSettings(string service, string hostname);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetServiceSettings", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetServiceSettingsResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.ServiceSetting[]> GetServiceSettingsAsync(string service, string hostname);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetServiceSettings", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetServiceSettingsResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/SetServiceSetting" +
            "sTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetServiceSettings(IpPbx.Configuration.Model.Entities.ServiceSetting[] settings);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetServiceSettings", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetServiceSettingsResponse")]
        System.Threading.Tasks.Task SetServiceSettingsAsync(IpPbx.Configuration.Model.Entities.ServiceSetting[] settings);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/DeleteServiceSetting", ReplyAction="http://tempuri.org/IIppbxServerFacade/DeleteServiceSettingResponse" +
            ""), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/DeleteServiceSettingTExceptionF" +
            "ault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void DeleteServiceSetting(string serviceName, string hostName, string key);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/DeleteServiceSetting", ReplyAction="http://tempuri.org/IIppbxServerFacade/DeleteServiceSettingResponse" +
            "")]
        System.Threading.Tasks.Task DeleteServiceSettingAsync(string serviceName, string hostName, string key);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/AddTrunkRecording", ReplyAction="http://tempuri.org/IIppbxServerFacade/AddTrunkRecordingResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/AddTrunkRecordingTEx" +
            "ceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool AddTrunkRecording(IpPbx.Configuration.Model.Parameters.NewTrunkRecordingParam param);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/AddTrunkRecording", ReplyAction="http://tempuri.org/IIppbxServerFacade/AddTrunkRecordingResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        System.Threading.Tasks.Task<bool> AddTrunkRecordingAsync(IpPbx.Configuration.Model.Parameters.NewTrunkRecordingParam param);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllUserFileQuotas", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllUserFileQuotasResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetAllUserFile" +
            "QuotasTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.UserFileQuotaInfo[] GetAllUserFileQuotas();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllUserFileQuotas", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllUserFileQuotasResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.UserFileQuotaInfo[]> GetAllUserFileQuotasAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserFileQuotas", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserFileQuotasResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetUserFileQuota" +
            "sTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.UserFileQuotaInfo GetUserFileQuotas(int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserFileQuotas", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserFileQuotasResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.UserFileQuotaInfo> GetUserFileQuotasAsync(int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetMailSenderAddress", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetMailSenderAddressResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetMailSend" +
            "erAddressTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetMailSenderAddress();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetMailSenderAddress", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetMailSenderAddressResponse")]
        System.Threading.Tasks.Task<string> GetMailSenderAddressAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetCalendarBasedRoutingInfo", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetCalendarBasedRoutingInfoResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetCalend" +
            "arBasedRoutingInfoTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.CalendarBasedRoutingInfo GetCalendarBasedRoutingInfo();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetCalendarBasedRoutingInfo", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetCalendarBasedRoutingInfoResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.CalendarBasedRoutingInfo> GetCalendarBasedRoutingInfoAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/PutPersistentScriptVariable", ReplyAction="http://tempuri.org/IIppbxServerFacade/PutPersistentScriptVariableResponse" +
            ""), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/PutPersistentScriptVariableTExce" +
            "ptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.PersistentScriptVariable PutPersistentScriptVariable(IpPbx.Configuration.Model.Entities.PersistentScriptVariable persistentVariable);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/PutPersistentScriptVariable", ReplyAction="http://tempuri.org/IIppbxServerFacade/PutPersistentScriptVariableResponse" +
            "")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.PersistentScriptVariable> PutPersistentScriptVariableAsync(IpPbx.Configuration.Model.Entities.PersistentScriptVariable persistentVariable);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetPersistentScriptVariable", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetPersistentScriptVariableResponse" +
            ""), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetPersistentScriptVariableT" +
            "ExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.PersistentScriptVariable GetPersistentScriptVariable(IpPbx.Configuration.Model.Parameters.PersistentScriptVariableQueryParameters queryParameters);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetPersistentScriptVariable", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetPersistentScriptVariableResponse" +
            "")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.PersistentScriptVariable> GetPersistentScriptVariableAsync(IpPbx.Configuration.Model.Parameters.PersistentScriptVariableQueryParameters queryParameters);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetPersistentScriptVariableValue", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetPersistentScriptVariableValueRe" +
            "sponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetPersistentScriptVariab" +
            "leValueTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetPersistentScriptVariableValue(IpPbx.Configuration.Model.Parameters.PersistentScriptVariableQueryParameters queryParameters);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetPersistentScriptVariableValue", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetPersistentScriptVariableValueRe" +
            "sponse")]
        System.Threading.Tasks.Task<string> GetPersistentScriptVariableValueAsync(IpPbx.Configuration.Model.Parameters.PersistentScriptVariableQueryParameters queryParameters);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/DeletePersistentScriptVariable", ReplyAction="http://tempuri.org/IIppbxServerFacade/DeletePersistentScriptVariableResp" +
            "onse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/DeletePersistentScriptVariableTE" +
            "xceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool DeletePersistentScriptVariable(IpPbx.Configuration.Model.Parameters.PersistentScriptVariableQueryParameters parameters);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/DeletePersistentScriptVariable", ReplyAction="http://tempuri.org/IIppbxServerFacade/DeletePersistentScriptVariableResp" +
            "onse")]
        System.Threading.Tasks.Task<bool> DeletePersistentScriptVariableAsync(IpPbx.Configuration.Model.Parameters.PersistentScriptVariableQueryParameters parameters);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetTeamsDirectUserList", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetTeamsDirectUserListResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetTeamsD" +
            "irectUserListTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.TeamsDirectRoutingUserInfo[] GetTeamsDirectUserList();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetTeamsDirectUserList", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetTeamsDirectUserListResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.TeamsDirectRoutingUserInfo[]> GetTeamsDirectUserListAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/Ping", ReplyAction="http://tempuri.org/IIppbxServerFacade/PingResponse")]
        void Ping();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/Ping", ReplyAction="http://tempuri.org/IIppbxServerFacade/PingResponse")]
        System.Threading.Tasks.Task PingAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetSupportedClientVersions", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetSupportedClientVersionsRespons" +
            "e"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetSupportedClientVersionsTEx" +
            "ceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string[] GetSupportedClientVersions();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetSupportedClientVersions", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetSupportedClientVersionsRespons" +
            "e")]
        System.Threading.Tasks.Task<string[]> GetSupportedClientVersionsAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetCurrentUserID", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetCurrentUserIDResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetCurrentUserI" +
            "DTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetCurrentUserID();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetCurrentUserID", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetCurrentUserIDResponse")]
        System.Threading.Tasks.Task<int> GetCurrentUserIDAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetCurrentUserName", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetCurrentUserNameResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetCurrent" +
            "UserNameTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        GetCurrentUserNameResponse GetCurrentUserName(GetCurrentUserNameRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetCurrentUserName", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetCurrentUserNameResponse")]
        System.Threading.Tasks.Task<GetCurrentUserNameResponse> GetCurrentUserNameAsync(GetCurrentUserNameRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/CheckVersion", ReplyAction="http://tempuri.org/IIppbxServerFacade/CheckVersionResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/CheckVersionT" +
            "ExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void CheckVersion();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/CheckVersion", ReplyAction="http://tempuri.org/IIppbxServerFacade/CheckVersionResponse")]
        System.Threading.Tasks.Task CheckVersionAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/HasRole", ReplyAction="http://tempuri.org/IIppbxServerFacade/HasRoleResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/HasRoleTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool HasRole(BuildInRoles role);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/HasRole", ReplyAction="http://tempuri.org/IIppbxServerFacade/HasRoleResponse")]
        System.Threading.Tasks.Task<bool> HasRoleAsync(BuildInRoles role);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetPossibleIpPbxUserNames", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetPossibleIpPbxUserNamesRes" +
            "ponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetPossibleIpPbxUserName" +
            "sTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string[] GetPossibleIpPbxUserNames();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetPossibleIpPbxUserNames", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetPossibleIpPbxUserNamesRes" +
            "ponse")]
        System.Threading.Tasks.Task<string[]> GetPossibleIpPbxUserNamesAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetServerRequestTimeOut", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetServerRequestTimeOutRespon" +
            "se"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetServerRequestTimeOutTException" +
            "Fault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.TimeSpan GetServerRequestTimeOut();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetServerRequestTimeOut", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetServerRequestTimeOutRespon" +
            "se")]
        System.Threading.Tasks.Task<System.TimeSpan> GetServerRequestTimeOutAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetCurrentThreadOwner", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetCurrentThreadOwnerResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetCurrent" +
            "ThreadOwnerTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetCurrentThreadOwner();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetCurrentThreadOwner", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetCurrentThreadOwnerResponse")]
        System.Threading.Tasks.Task<string> GetCurrentThreadOwnerAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/getValueLists", ReplyAction="http://tempuri.org/IIppbxServerFacade/getValueListsResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/getValueListsT" +
            "ExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TValueList[] getValueLists(uint ValueLists);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/getValueLists", ReplyAction="http://tempuri.org/IIppbxServerFacade/getValueListsResponse")]
        System.Threading.Tasks.Task<TValueList[]> getValueListsAsync(uint ValueLists);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetVelvodexAccessToken", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetVelvodexAccessTokenResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetVelvodexAccess" +
            "TokenTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetVelvodexAccessToken();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetVelvodexAccessToken", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetVelvodexAccessTokenResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        System.Threading.Tasks.Task<string> GetVelvodexAccessTokenAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetMatchingRoutedNumberEntries", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetMatchingRoutedNumberEntrie" +
            "sResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetMatchingRoutedNumberE" +
            "ntriesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        GetMatchingRoutedNumberEntriesResponse GetMatchingRoutedNumberEntries(GetMatchingRoutedNumberEntriesRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetMatchingRoutedNumberEntries", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetMatchingRoutedNumberEntrie" +
            "sResponse")]
        System.Threading.Tasks.Task<GetMatchingRoutedNumberEntriesResponse> GetMatchingRoutedNumberEntriesAsync(GetMatchingRoutedNumberEntriesRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetMatchingNumberOwners", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetMatchingNumberOwnersResp" +
            "onse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetMatchingNumberOwnersTEx" +
            "ceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        GetMatchingNumberOwnersResponse GetMatchingNumberOwners(GetMatchingNumberOwnersRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetMatchingNumberOwners", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetMatchingNumberOwnersResp" +
            "onse")]
        System.Threading.Tasks.Task<GetMatchingNumberOwnersResponse> GetMatchingNumberOwnersAsync(GetMatchingNumberOwnersRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetMatchingNumberOwnersEx", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetMatchingNumberOwnersExRe" +
            "sponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetMatchingNumberOwnersExTE" +
            "xceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        GetMatchingNumberOwnersExResponse GetMatchingNumberOwnersEx(GetMatchingNumberOwnersExRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetMatchingNumberOwnersEx", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetMatchingNumberOwnersExRe" +
            "sponse")]
        System.Threading.Tasks.Task<GetMatchingNumberOwnersExResponse> GetMatchingNumberOwnersExAsync(GetMatchingNumberOwnersExRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetSimpleNumberOwnerList", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetSimpleNumberOwnerListRespo" +
            "nse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetSimpleNumberOwnerListTExc" +
            "eptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int[] GetSimpleNumberOwnerList(string number, bool includePublicNumbers, bool includeInternalNumbers, bool includeMobilePhoneNumbers);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetSimpleNumberOwnerList", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetSimpleNumberOwnerListRespo" +
            "nse")]
        System.Threading.Tasks.Task<int[]> GetSimpleNumberOwnerListAsync(string number, bool includePublicNumbers, bool includeInternalNumbers, bool includeMobilePhoneNumbers);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetMultipleMatchingNumberOwners", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetMultipleMatchingNumberOw" +
            "nersResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetMultipleMatchingNu" +
            "mberOwnersTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        GetMultipleMatchingNumberOwnersResponse GetMultipleMatchingNumberOwners(GetMultipleMatchingNumberOwnersRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetMultipleMatchingNumberOwners", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetMultipleMatchingNumberOw" +
            "nersResponse")]
        System.Threading.Tasks.Task<GetMultipleMatchingNumberOwnersResponse> GetMultipleMatchingNumberOwnersAsync(GetMultipleMatchingNumberOwnersRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetSignalRelations", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetSignalRelationsResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetSignal" +
            "RelationsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        GetSignalRelationsResponse GetSignalRelations(GetSignalRelationsRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetSignalRelations", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetSignalRelationsResponse")]
        System.Threading.Tasks.Task<GetSignalRelationsResponse> GetSignalRelationsAsync(GetSignalRelationsRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetMultipleSignalRelations", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetMultipleSignalRelationsResp" +
            "onse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetMultipleSignalRelationsTEx" +
            "ceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        GetMultipleSignalRelationsResponse GetMultipleSignalRelations(GetMultipleSignalRelationsRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetMultipleSignalRelations", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetMultipleSignalRelationsResp" +
            "onse")]
        System.Threading.Tasks.Task<GetMultipleSignalRelationsResponse> GetMultipleSignalRelationsAsync(GetMultipleSignalRelationsRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllSignallingData", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllSignallingDataResponse" +
            ""), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetAllSignallingDataTExceptio" +
            "nFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        GetAllSignallingDataResponse GetAllSignallingData(GetAllSignallingDataRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllSignallingData", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllSignallingDataResponse" +
            "")]
        System.Threading.Tasks.Task<GetAllSignallingDataResponse> GetAllSignallingDataAsync(GetAllSignallingDataRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetPBXPhonebook", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetPBXPhonebookResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetPBXPhone" +
            "bookTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TPBXPhonebookEnum GetPBXPhonebook(string nameFilter, bool showHidden);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetPBXPhonebook", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetPBXPhonebookResponse")]
        System.Threading.Tasks.Task<TPBXPhonebookEnum> GetPBXPhonebookAsync(string nameFilter, bool showHidden);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetNamesByNumber", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetNamesByNumberResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetNamesByNu" +
            "mberTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TNamesByNumberEnum GetNamesByNumber(string numberFilter, bool showHidden, int UserID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetNamesByNumber", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetNamesByNumberResponse")]
        System.Threading.Tasks.Task<TNamesByNumberEnum> GetNamesByNumberAsync(string numberFilter, bool showHidden, int UserID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetNameByNumberNew", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetNameByNumberNewResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetNameByNumb" +
            "erNewTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        GetNameByNumberNewResponse GetNameByNumberNew(GetNameByNumberNewRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetNameByNumberNew", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetNameByNumberNewResponse")]
        System.Threading.Tasks.Task<GetNameByNumberNewResponse> GetNameByNumberNewAsync(GetNameByNumberNewRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/InitDatabase", ReplyAction="http://tempuri.org/IIppbxServerFacade/InitDatabaseResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/InitDataba" +
            "seTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void InitDatabase();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/InitDatabase", ReplyAction="http://tempuri.org/IIppbxServerFacade/InitDatabaseResponse")]
        System.Threading.Tasks.Task InitDatabaseAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/InitLicensing", ReplyAction="http://tempuri.org/IIppbxServerFacade/InitLicensingResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/InitLicensi" +
            "ngTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void InitLicensing();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/InitLicensing", ReplyAction="http://tempuri.org/IIppbxServerFacade/InitLicensingResponse")]
        System.Threading.Tasks.Task InitLicensingAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetConfigurationLoadConfirmation", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetConfigurationLoadConfirmat" +
            "ionResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/SetConfigurationLoadConfir" +
            "mationTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetConfigurationLoadConfirmation(string service, bool withoutErrors);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetConfigurationLoadConfirmation", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetConfigurationLoadConfirmat" +
            "ionResponse")]
        System.Threading.Tasks.Task SetConfigurationLoadConfirmationAsync(string service, bool withoutErrors);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllProviderProfiles", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllProviderProfilesResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetAllProviderProfilesTExceptio" +
            "nFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TProviderProfileEnum GetAllProviderProfiles();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllProviderProfiles", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllProviderProfilesResponse")]
        System.Threading.Tasks.Task<TProviderProfileEnum> GetAllProviderProfilesAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetProviderProfileByID", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetProviderProfileByIDResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetProviderPr" +
            "ofileByIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TProviderProfileEnum GetProviderProfileByID(string providerID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetProviderProfileByID", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetProviderProfileByIDResponse")]
        System.Threading.Tasks.Task<TProviderProfileEnum> GetProviderProfileByIDAsync(string providerID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetProviderProfileByPortBundleType", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetProviderProfileByPortBundle" +
            "TypeResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetProviderProfileByPortBu" +
            "ndleTypeTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TProviderProfileEnum GetProviderProfileByPortBundleType(int Type);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetProviderProfileByPortBundleType", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetProviderProfileByPortBundle" +
            "TypeResponse")]
        System.Threading.Tasks.Task<TProviderProfileEnum> GetProviderProfileByPortBundleTypeAsync(int Type);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllNumberFormatProfiles", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllNumberFormatProfilesR" +
            "esponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetAllNumberFormatProfiles" +
            "TExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TNumberProfileEnum GetAllNumberFormatProfiles();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllNumberFormatProfiles", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllNumberFormatProfilesR" +
            "esponse")]
        System.Threading.Tasks.Task<TNumberProfileEnum> GetAllNumberFormatProfilesAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetNumberFormatProfileByID", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetNumberFormatProfileByIDResp" +
            "onse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetNumberFormatProfileByID" +
            "TExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TNumberProfileEnum GetNumberFormatProfileByID(string providerID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetNumberFormatProfileByID", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetNumberFormatProfileByIDResp" +
            "onse")]
        System.Threading.Tasks.Task<TNumberProfileEnum> GetNumberFormatProfileByIDAsync(string providerID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetNextRoutingChangeTime", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetNextRoutingChangeTimeR" +
            "esponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetNextRoutingChangeTi" +
            "meTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.DateTime GetNextRoutingChangeTime();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetNextRoutingChangeTime", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetNextRoutingChangeTimeR" +
            "esponse")]
        System.Threading.Tasks.Task<System.DateTime> GetNextRoutingChangeTimeAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetNextRoutingChangeTimeForPort", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetNextRoutingChangeTimeFo" +
            "rPortResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetNextRoutingChange" +
            "TimeForPortTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.DateTime GetNextRoutingChangeTimeForPort(int PortID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetNextRoutingChangeTimeForPort", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetNextRoutingChangeTimeFo" +
            "rPortResponse")]
        System.Threading.Tasks.Task<System.DateTime> GetNextRoutingChangeTimeForPortAsync(int PortID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllPorts", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllPortsResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetAllPortsTExcep" +
            "tionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TPortEnum GetAllPorts();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllPorts", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllPortsResponse")]
        System.Threading.Tasks.Task<TPortEnum> GetAllPortsAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllPortIds", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllPortIdsResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetAllPortIdsTEx" +
            "ceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int[] GetAllPortIds();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllPortIds", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllPortIdsResponse")]
        System.Threading.Tasks.Task<int[]> GetAllPortIdsAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetPortsByName", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetPortsByNameResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetPortsByNameTExcep" +
            "tionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TPortEnum GetPortsByName(string Name);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetPortsByName", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetPortsByNameResponse")]
        System.Threading.Tasks.Task<TPortEnum> GetPortsByNameAsync(string Name);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetPortsBySIPUserID", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetPortsBySIPUserIDResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetPortsBySIPUs" +
            "erIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TPortEnum GetPortsBySIPUserID(string SIPUserID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetPortsBySIPUserID", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetPortsBySIPUserIDResponse")]
        System.Threading.Tasks.Task<TPortEnum> GetPortsBySIPUserIDAsync(string SIPUserID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetPortsBySIPUserName", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetPortsBySIPUserNameResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetPortsByS" +
            "IPUserNameTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TPortEnum GetPortsBySIPUserName(string SIPUserName);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetPortsBySIPUserName", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetPortsBySIPUserNameResponse")]
        System.Threading.Tasks.Task<TPortEnum> GetPortsBySIPUserNameAsync(string SIPUserName);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetPortsByPortID", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetPortsByPortIDResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetPortsByPort" +
            "IDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TPortEnum GetPortsByPortID(int PortID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetPortsByPortID", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetPortsByPortIDResponse")]
        System.Threading.Tasks.Task<TPortEnum> GetPortsByPortIDAsync(int PortID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetPortsByMatchingPublicNumber", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetPortsByMatchingPublicNu" +
            "mberResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetPortsByMatchingPublic" +
            "NumberTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TPortEnum GetPortsByMatchingPublicNumber(string PublicNumber);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetPortsByMatchingPublicNumber", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetPortsByMatchingPublicNu" +
            "mberResponse")]
        System.Threading.Tasks.Task<TPortEnum> GetPortsByMatchingPublicNumberAsync(string PublicNumber);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetPortSelection", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetPortSelectionResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetPortSele" +
            "ctionTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TPortSelectionEnum GetPortSelection(int PortBundleID, int CallingPartyID, int callingPartyType, string CallingNumber, string CalledParty);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetPortSelection", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetPortSelectionResponse")]
        System.Threading.Tasks.Task<TPortSelectionEnum> GetPortSelectionAsync(int PortBundleID, int CallingPartyID, int callingPartyType, string CallingNumber, string CalledParty);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetPortSelectionEx", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetPortSelectionExResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/Get" +
            "PortSelectionExTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TPortSelectionEnum GetPortSelectionEx(int PortBundleID, int OriginatingPartyID, int OriginatingPartyType, string OriginatingNumber, int RedirectingPartyID, string RedirectingNumber, string CalledParty, string NetworkSrcNumber);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetPortSelectionEx", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetPortSelectionExResponse")]
        System.Threading.Tasks.Task<TPortSelectionEnum> GetPortSelectionExAsync(int PortBundleID, int OriginatingPartyID, int OriginatingPartyType, string OriginatingNumber, int RedirectingPartyID, string RedirectingNumber, string CalledParty, string NetworkSrcNumber);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/IsPublicNumberConfiguredOnTrunk", ReplyAction="http://tempuri.org/IIppbxServerFacade/IsPublicNumberConfiguredOnTrunkResp" +
            "onse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/IsPublicNumberConfiguredOnTrunk" +
            "TExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IsPublicNumberConfiguredOnTrunkResponse IsPublicNumberConfiguredOnTrunk(IsPublicNumberConfiguredOnTrunkRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/IsPublicNumberConfiguredOnTrunk", ReplyAction="http://tempuri.org/IIppbxServerFacade/IsPublicNumberConfiguredOnTrunkResp" +
            "onse")]
        System.Threading.Tasks.Task<IsPublicNumberConfiguredOnTrunkResponse> IsPublicNumberConfiguredOnTrunkAsync(IsPublicNumberConfiguredOnTrunkRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetPortsByLoginID", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetPortsByLoginIDResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetPortsBy" +
            "LoginIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TPortEnum GetPortsByLoginID(System.Guid gLoginID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetPortsByLoginID", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetPortsByLoginIDResponse")]
        System.Threading.Tasks.Task<TPortEnum> GetPortsByLoginIDAsync(System.Guid gLoginID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/getAllUserNTAccounts", ReplyAction="http://tempuri.org/IIppbxServerFacade/getAllUserNTAccountsResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/getAllUse" +
            "rNTAccountsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TUserNTAccountEnum getAllUserNTAccounts();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/getAllUserNTAccounts", ReplyAction="http://tempuri.org/IIppbxServerFacade/getAllUserNTAccountsResponse")]
        System.Threading.Tasks.Task<TUserNTAccountEnum> getAllUserNTAccountsAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetUserAutoLoginPhone", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetUserAutoLoginPhoneResponse" +
            ""), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/SetUserAutoLoginPhoneTExcepti" +
            "onFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool SetUserAutoLoginPhone(int UserID, string AutoLoginPhone);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetUserAutoLoginPhone", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetUserAutoLoginPhoneResponse" +
            "")]
        System.Threading.Tasks.Task<bool> SetUserAutoLoginPhoneAsync(int UserID, string AutoLoginPhone);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetSchemaVersion", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetSchemaVersionResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetSchemaVe" +
            "rsionTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        GetSchemaVersionResponse GetSchemaVersion(GetSchemaVersionRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetSchemaVersion", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetSchemaVersionResponse")]
        System.Threading.Tasks.Task<GetSchemaVersionResponse> GetSchemaVersionAsync(GetSchemaVersionRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetCurrentDBSchema", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetCurrentDBSchemaResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetCurrentD" +
            "BSchemaTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetCurrentDBSchema();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetCurrentDBSchema", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetCurrentDBSchemaResponse")]
        System.Threading.Tasks.Task<int> GetCurrentDBSchemaAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetCurrentDBSchemaDate", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetCurrentDBSchemaDateResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetCurre" +
            "ntDBSchemaDateTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.DateTime GetCurrentDBSchemaDate();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetCurrentDBSchemaDate", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetCurrentDBSchemaDateResponse")]
        System.Threading.Tasks.Task<System.DateTime> GetCurrentDBSchemaDateAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetDatabaseEngine", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetDatabaseEngineResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetDatabase" +
            "EngineTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetDatabaseEngine();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetDatabaseEngine", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetDatabaseEngineResponse")]
        System.Threading.Tasks.Task<int> GetDatabaseEngineAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/getNumberMappings", ReplyAction="http://tempuri.org/IIppbxServerFacade/getNumberMappingsResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/getNumberM" +
            "appingsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TNumberMappingEnum getNumberMappings(int UserID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/getNumberMappings", ReplyAction="http://tempuri.org/IIppbxServerFacade/getNumberMappingsResponse")]
        System.Threading.Tasks.Task<TNumberMappingEnum> getNumberMappingsAsync(int UserID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetPublicNumberOwner", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetPublicNumberOwnerResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetPubli" +
            "cNumberOwnerTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        GetPublicNumberOwnerResponse GetPublicNumberOwner(GetPublicNumberOwnerRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetPublicNumberOwner", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetPublicNumberOwnerResponse")]
        System.Threading.Tasks.Task<GetPublicNumberOwnerResponse> GetPublicNumberOwnerAsync(GetPublicNumberOwnerRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetMatchingPublicNumber", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetMatchingPublicNumberResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/Ge" +
            "tMatchingPublicNumberTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetMatchingPublicNumber(int UserID, int PortID, int PortBundleID, string InternalNumber);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetMatchingPublicNumber", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetMatchingPublicNumberResponse")]
        System.Threading.Tasks.Task<string> GetMatchingPublicNumberAsync(int UserID, int PortID, int PortBundleID, string InternalNumber);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllAllowedInternalNumbers", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllAllowedInternalNumbe" +
            "rsResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetAllAllowedInternalNu" +
            "mbersTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.GetAllowedInternalNumberListReturnModel[] GetAllAllowedInternalNumbers(bool includeGroups);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllAllowedInternalNumbers", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllAllowedInternalNumbe" +
            "rsResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.GetAllowedInternalNumberListReturnModel[]> GetAllAllowedInternalNumbersAsync(bool includeGroups);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/FillFeatureList", ReplyAction="http://tempuri.org/IIppbxServerFacade/FillFeatureListResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/FillFeatureL" +
            "istTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        FillFeatureListResponse FillFeatureList(FillFeatureListRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/FillFeatureList", ReplyAction="http://tempuri.org/IIppbxServerFacade/FillFeatureListResponse")]
        System.Threading.Tasks.Task<FillFeatureListResponse> FillFeatureListAsync(FillFeatureListRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllFeatureInfo", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllFeatureInfoResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetAllFeature" +
            "InfoTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TFeatureProfile[] GetAllFeatureInfo();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllFeatureInfo", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllFeatureInfoResponse")]
        System.Threading.Tasks.Task<TFeatureProfile[]> GetAllFeatureInfoAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserAddOnFeatures", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserAddOnFeaturesResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetUserA" +
            "ddOnFeaturesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.UserAddOnFeature[] GetUserAddOnFeatures(int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserAddOnFeatures", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserAddOnFeaturesResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.UserAddOnFeature[]> GetUserAddOnFeaturesAsync(int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserEnum", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserEnumResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetUserEnumTEx" +
            "ceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TUserEnum GetUserEnum();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserEnum", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserEnumResponse")]
        System.Threading.Tasks.Task<TUserEnum> GetUserEnumAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllUserIds", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllUserIdsResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetAllUserIdsT" +
            "ExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int[] GetAllUserIds();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllUserIds", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllUserIdsResponse")]
        System.Threading.Tasks.Task<int[]> GetAllUserIdsAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserView", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserViewResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetUserViewTExcep" +
            "tionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [ServiceKnownTypeAttribute(typeof(ServerType))]
        [ServiceKnownTypeAttribute(typeof(BuildInRoles))]
        [ServiceKnownTypeAttribute(typeof(SPCState))]
        [ServiceKnownTypeAttribute(typeof(SPCBState))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Info.UserEntryUaCsta[]))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Info.UserEntryUaCsta))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Info.DcfDeviceInfo[]))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Info.DcfDeviceInfo))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Info.SipUserAgentInfo))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Info.UserFileQuotaInfo[]))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Info.UserFileQuotaInfo))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Info.FileCategoryDataUserUsage[]))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Info.FileCategoryDataUserUsage))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Info.FileDataLocationInfo))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Info.VoiceMessageQuotaHandlingInfo))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Info.CalendarBasedRoutingInfo))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Info.TeamsDirectRoutingUserInfo[]))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Info.TeamsDirectRoutingUserInfo))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Info.NameByNumberMatchType))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Info.GetAllowedInternalNumberListReturnModel[]))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Info.GetAllowedInternalNumberListReturnModel))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Info.CallParty))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.SipCredentials[]))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.SipCredentials))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.DeviceConfigType))]
        [ServiceKnownTypeAttribute(typeof(string[]))]
        [ServiceKnownTypeAttribute(typeof(int[]))]
        [ServiceKnownTypeAttribute(typeof(bool[]))]
        [ServiceKnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<int, NumGroupMessages>))]
        [ServiceKnownTypeAttribute(typeof(TValueList[]))]
        [ServiceKnownTypeAttribute(typeof(TValueList))]
        [ServiceKnownTypeAttribute(typeof(TValueEntry[]))]
        [ServiceKnownTypeAttribute(typeof(TValueEntry))]
        [ServiceKnownTypeAttribute(typeof(TEnum))]
        [ServiceKnownTypeAttribute(typeof(TMatchingNumberOwnerRequest[]))]
        [ServiceKnownTypeAttribute(typeof(TMatchingNumberOwnerRequest))]
        [ServiceKnownTypeAttribute(typeof(TSignalRelationForUser))]
        [ServiceKnownTypeAttribute(typeof(TSignalRelation[]))]
        [ServiceKnownTypeAttribute(typeof(TSignalRelation))]
        [ServiceKnownTypeAttribute(typeof(TSignalRelationForUser[]))]
        [ServiceKnownTypeAttribute(typeof(TFeature[]))]
        [ServiceKnownTypeAttribute(typeof(TFeature))]
        [ServiceKnownTypeAttribute(typeof(TFeatureProfile[]))]
        [ServiceKnownTypeAttribute(typeof(TFeatureProfile))]
        [ServiceKnownTypeAttribute(typeof(TUserNumberMapping[]))]
        [ServiceKnownTypeAttribute(typeof(TUserNumberMapping))]
        [ServiceKnownTypeAttribute(typeof(TUserInternalNumberMapping[]))]
        [ServiceKnownTypeAttribute(typeof(TUserInternalNumberMapping))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Parameters.NewTrunkRecordingParam))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Parameters.CallDirection))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Parameters.PersistentScriptVariableQueryParameters))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Parameters.NewVoiceMessageParameters))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Parameters.NewVoiceNoticeParameters))]
        [ServiceKnownTypeAttribute(typeof(TorroTia.Config.TUserID[]))]
        [ServiceKnownTypeAttribute(typeof(TorroTia.Config.TUserID))]
        [ServiceKnownTypeAttribute(typeof(TMatchingRoutedNumberEnum))]
        [ServiceKnownTypeAttribute(typeof(TMatchingRoutedNumberEnum.TMatchingRoutedNumberEntry[]))]
        [ServiceKnownTypeAttribute(typeof(TMatchingRoutedNumberEnum.TMatchingRoutedNumberEntry))]
        [ServiceKnownTypeAttribute(typeof(TNumberOwnerListEnum))]
        [ServiceKnownTypeAttribute(typeof(TNumberOwnerListEnum.TNumberOwnerListEntry[]))]
        [ServiceKnownTypeAttribute(typeof(TNumberOwnerListEnum.TNumberOwnerListEntry))]
        [ServiceKnownTypeAttribute(typeof(TPBXPhonebookEnum))]
        [ServiceKnownTypeAttribute(typeof(TPBXPhonebookEnum.TPBXPhonebookEntry[]))]
        [ServiceKnownTypeAttribute(typeof(TPBXPhonebookEnum.TPBXPhonebookEntry))]
        [ServiceKnownTypeAttribute(typeof(TNamesByNumberEnum))]
        [ServiceKnownTypeAttribute(typeof(TNamesByNumberEnum.TNamesByNumberEntry[]))]
        [ServiceKnownTypeAttribute(typeof(TNamesByNumberEnum.TNamesByNumberEntry))]
        [ServiceKnownTypeAttribute(typeof(TProviderProfileEnum))]
        [ServiceKnownTypeAttribute(typeof(TProviderProfileEnum.TProviderProfileEntry[]))]
        [ServiceKnownTypeAttribute(typeof(TProviderProfileEnum.TProviderProfileEntry))]
        [ServiceKnownTypeAttribute(typeof(TNumberProfileEnum))]
        [ServiceKnownTypeAttribute(typeof(TNumberProfileEnum.TNumberProfileEntry[]))]
        [ServiceKnownTypeAttribute(typeof(TNumberProfileEnum.TNumberProfileEntry))]
        [ServiceKnownTypeAttribute(typeof(TPortEnum))]
        [ServiceKnownTypeAttribute(typeof(TPortEnum.TPortEntry[]))]
        [ServiceKnownTypeAttribute(typeof(TPortEnum.TPortEntry))]
        [ServiceKnownTypeAttribute(typeof(TPortBundleLineOutNumReplEnum))]
        [ServiceKnownTypeAttribute(typeof(TPortBundleLineOutNumReplEnum.TPortBundleLineOutNumReplEntry[]))]
        [ServiceKnownTypeAttribute(typeof(TPortBundleLineOutNumReplEnum.TPortBundleLineOutNumReplEntry))]
        [ServiceKnownTypeAttribute(typeof(TPortBundleParameterEnum))]
        [ServiceKnownTypeAttribute(typeof(TPortBundleParameterEnum.TPortBundleParameterEntry[]))]
        [ServiceKnownTypeAttribute(typeof(TPortBundleParameterEnum.TPortBundleParameterEntry))]
        [ServiceKnownTypeAttribute(typeof(TPortNumberRangeEnum))]
        [ServiceKnownTypeAttribute(typeof(TPortNumberRangeEnum.TPortNumberRangeEntry[]))]
        [ServiceKnownTypeAttribute(typeof(TPortNumberRangeEnum.TPortNumberRangeEntry))]
        [ServiceKnownTypeAttribute(typeof(TPortParameterEnum))]
        [ServiceKnownTypeAttribute(typeof(TPortParameterEnum.TPortParameterEntry[]))]
        [ServiceKnownTypeAttribute(typeof(TPortParameterEnum.TPortParameterEntry))]
        [ServiceKnownTypeAttribute(typeof(TPortPublicNumberEnum))]
        [ServiceKnownTypeAttribute(typeof(TPortPublicNumberEnum.TPortPublicNumberEntry[]))]
        [ServiceKnownTypeAttribute(typeof(TPortPublicNumberEnum.TPortPublicNumberEntry))]
        [ServiceKnownTypeAttribute(typeof(TPortSelectionEnum))]
        [ServiceKnownTypeAttribute(typeof(TPortSelectionEnum.TPortSelectionEntry[]))]
        [ServiceKnownTypeAttribute(typeof(TPortSelectionEnum.TPortSelectionEntry))]
        [ServiceKnownTypeAttribute(typeof(TUserNTAccountEnum))]
        [ServiceKnownTypeAttribute(typeof(TUserNTAccountEnum.TUserNTAccountEntry[]))]
        [ServiceKnownTypeAttribute(typeof(TUserNTAccountEnum.TUserNTAccountEntry))]
        [ServiceKnownTypeAttribute(typeof(TNumberMappingEnum))]
        [ServiceKnownTypeAttribute(typeof(TNumberMappingEnum.TNumberMappingEntry[]))]
        [ServiceKnownTypeAttribute(typeof(TNumberMappingEnum.TNumberMappingEntry))]
        [ServiceKnownTypeAttribute(typeof(TUserEnum))]
        [ServiceKnownTypeAttribute(typeof(TUserEnum.TUserEntry[]))]
        [ServiceKnownTypeAttribute(typeof(TUserEnum.TUserEntry))]
        [ServiceKnownTypeAttribute(typeof(TEnabledCRMRuleEnum))]
        [ServiceKnownTypeAttribute(typeof(TEnabledCRMRuleEnum.TEnabledCRMRuleEntry[]))]
        [ServiceKnownTypeAttribute(typeof(TEnabledCRMRuleEnum.TEnabledCRMRuleEntry))]
        [ServiceKnownTypeAttribute(typeof(TInternalNumberEnum))]
        [ServiceKnownTypeAttribute(typeof(TInternalNumberEnum.TInternalNumberEntry[]))]
        [ServiceKnownTypeAttribute(typeof(TInternalNumberEnum.TInternalNumberEntry))]
        [ServiceKnownTypeAttribute(typeof(TMobileIdentificationNumberEnum))]
        [ServiceKnownTypeAttribute(typeof(TMobileIdentificationNumberEnum.TMobileIdentificationNumberEntry[]))]
        [ServiceKnownTypeAttribute(typeof(TMobileIdentificationNumberEnum.TMobileIdentificationNumberEntry))]
        [ServiceKnownTypeAttribute(typeof(TParallelCallEnum))]
        [ServiceKnownTypeAttribute(typeof(TParallelCallEnum.TParallelCallEntry[]))]
        [ServiceKnownTypeAttribute(typeof(TParallelCallEnum.TParallelCallEntry))]
        [ServiceKnownTypeAttribute(typeof(TRedialItemEnum))]
        [ServiceKnownTypeAttribute(typeof(TRedialItemEnum.TRedialItemEntry[]))]
        [ServiceKnownTypeAttribute(typeof(TRedialItemEnum.TRedialItemEntry))]
        [ServiceKnownTypeAttribute(typeof(TLocationEnum))]
        [ServiceKnownTypeAttribute(typeof(TLocationEnum.TLocationEntry[]))]
        [ServiceKnownTypeAttribute(typeof(TLocationEnum.TLocationEntry))]
        [ServiceKnownTypeAttribute(typeof(TPublicAccessPrefixEnum))]
        [ServiceKnownTypeAttribute(typeof(TPublicAccessPrefixEnum.TPublicAccessPrefixEntry[]))]
        [ServiceKnownTypeAttribute(typeof(TPublicAccessPrefixEnum.TPublicAccessPrefixEntry))]
        [ServiceKnownTypeAttribute(typeof(TSyncPortsViewEnum))]
        [ServiceKnownTypeAttribute(typeof(TSyncPortsViewEnum.TSyncPortsViewEntry[]))]
        [ServiceKnownTypeAttribute(typeof(TSyncPortsViewEnum.TSyncPortsViewEntry))]
        [ServiceKnownTypeAttribute(typeof(TConnectedSiteEnum.TConnectedSiteEntry))]
        [ServiceKnownTypeAttribute(typeof(TConnectedSiteEnum))]
        [ServiceKnownTypeAttribute(typeof(TConnectedSiteEnum.TConnectedSiteEntry[]))]
        [ServiceKnownTypeAttribute(typeof(TNumberPossibleHitsResult))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Parameter.ForwardingConfigParameters))]
        [ServiceKnownTypeAttribute(typeof(RecordingCodecType[]))]
        [ServiceKnownTypeAttribute(typeof(RecordingCodecType))]
        [ServiceKnownTypeAttribute(typeof(NumMessages[]))]
        [ServiceKnownTypeAttribute(typeof(NumMessages))]
        [ServiceKnownTypeAttribute(typeof(NumGroupMessages))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Model.Info.LoginIdType))]
        [ServiceKnownTypeAttribute(typeof(TSiteContext[]))]
        [ServiceKnownTypeAttribute(typeof(TSiteContext))]
        [ServiceKnownTypeAttribute(typeof(TPresenceContext[]))]
        [ServiceKnownTypeAttribute(typeof(TPresenceContext))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.GroupEntry[]))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.GroupEntry))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.DcfDeviceAction))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.DeviceAddressFormat))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.DcfDeviceType))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.DcfKeyModule))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.OpenVpnDeviceState))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.ProvisioningEventType))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.ProvisioningProtocol))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.VendorType))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.UserSoftwareDevice[]))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.UserSoftwareDevice))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.CallDetailRecord[]))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.CallDetailRecord))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.CallDetailRecordFileMetaData))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.ServiceSetting[]))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.ServiceSetting))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.SettingAccessLevel))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.ServiceSettingValueType))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.PersistentScriptVariable))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.PersistentScriptVariableScope))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.Membership[]))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.Membership))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.SignalRelation[]))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.SignalRelation))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.UserAddOnFeature[]))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.UserAddOnFeature))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.VoiceMessageServerDefaultSettings))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.DefaultVoiceTranscriptionEnabled))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.VoiceMessage[]))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.VoiceMessage))]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Entities.VoiceMessageTranscriptionState))]
        [ServiceKnownTypeAttribute(typeof(TException))]
        TUserEnum.TUserEntry[] GetUserView(int QueryType, object value, bool CheckPermission);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserView", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserViewResponse")]
        System.Threading.Tasks.Task<TUserEnum.TUserEntry[]> GetUserViewAsync(int QueryType, object value, bool CheckPermission);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserByVanitiyNumberAndExistingFile", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserByVanitiyNumberAndExistingF" +
            "ileResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetUserByVanitiyNumber" +
            "AndExistingFileTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int[] GetUserByVanitiyNumberAndExistingFile(string VanityNumber, string FileName, string FileCategory, bool bIncludeHiddenFiles, bool bIncludePrivateFiles);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserByVanitiyNumberAndExistingFile", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserByVanitiyNumberAndExistingF" +
            "ileResponse")]
        System.Threading.Tasks.Task<int[]> GetUserByVanitiyNumberAndExistingFileAsync(string VanityNumber, string FileName, string FileCategory, bool bIncludeHiddenFiles, bool bIncludePrivateFiles);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetMEUEnabledFlags", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetMEUEnabledFlagsResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetMEUEnable" +
            "dFlagsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool[] GetMEUEnabledFlags(int[] UserIDs);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetMEUEnabledFlags", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetMEUEnabledFlagsResponse")]
        System.Threading.Tasks.Task<bool[]> GetMEUEnabledFlagsAsync(int[] UserIDs);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllMessageCounts", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllMessageCountsResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetAllMessa" +
            "geCountsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        NumMessages[] GetAllMessageCounts();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllMessageCounts", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllMessageCountsResponse")]
        System.Threading.Tasks.Task<NumMessages[]> GetAllMessageCountsAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserMessageCounts", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserMessageCountsResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetUserMe" +
            "ssageCountsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        NumMessages GetUserMessageCounts(int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserMessageCounts", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserMessageCountsResponse")]
        System.Threading.Tasks.Task<NumMessages> GetUserMessageCountsAsync(int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/addEditablePhoneBookEntry", ReplyAction="http://tempuri.org/IIppbxServerFacade/addEditablePhoneBookEntryResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/addEdit" +
            "ablePhoneBookEntryTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int addEditablePhoneBookEntry(string Name, string Number, string SearchNumber, string Description, bool Hide);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/addEditablePhoneBookEntry", ReplyAction="http://tempuri.org/IIppbxServerFacade/addEditablePhoneBookEntryResponse")]
        System.Threading.Tasks.Task<int> addEditablePhoneBookEntryAsync(string Name, string Number, string SearchNumber, string Description, bool Hide);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/modifyEditablePhoneBookEntry", ReplyAction="http://tempuri.org/IIppbxServerFacade/modifyEditablePhoneBookEntryRespo" +
            "nse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/modifyEditablePhoneBookEntry" +
            "TExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void modifyEditablePhoneBookEntry(int EntryID, string Name, string Number, string SearchNumber, string Description, bool Hide);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/modifyEditablePhoneBookEntry", ReplyAction="http://tempuri.org/IIppbxServerFacade/modifyEditablePhoneBookEntryRespo" +
            "nse")]
        System.Threading.Tasks.Task modifyEditablePhoneBookEntryAsync(int EntryID, string Name, string Number, string SearchNumber, string Description, bool Hide);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/deleteEditablePhoneBookEntry", ReplyAction="http://tempuri.org/IIppbxServerFacade/deleteEditablePhoneBookEntryResp" +
            "onse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/deleteEditablePhoneBookEntr" +
            "yTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void deleteEditablePhoneBookEntry(int EntryID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/deleteEditablePhoneBookEntry", ReplyAction="http://tempuri.org/IIppbxServerFacade/deleteEditablePhoneBookEntryResp" +
            "onse")]
        System.Threading.Tasks.Task deleteEditablePhoneBookEntryAsync(int EntryID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/AddUserPhoneCall", ReplyAction="http://tempuri.org/IIppbxServerFacade/AddUserPhoneCallResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/AddUserPhon" +
            "eCallTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool AddUserPhoneCall(int ipPbxPhoneCallID, int userId, IpPbx.Configuration.Model.Info.CallParty callingParty, SPCState callState, System.DateTime dateTime, IpPbx.Configuration.Model.Info.CallParty calledParty, IpPbx.Configuration.Model.Info.CallParty connectedParty, System.DateTime connectedDate, System.DateTime endDate);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/AddUserPhoneCall", ReplyAction="http://tempuri.org/IIppbxServerFacade/AddUserPhoneCallResponse")]
        System.Threading.Tasks.Task<bool> AddUserPhoneCallAsync(int ipPbxPhoneCallID, int userId, IpPbx.Configuration.Model.Info.CallParty callingParty, SPCState callState, System.DateTime dateTime, IpPbx.Configuration.Model.Info.CallParty calledParty, IpPbx.Configuration.Model.Info.CallParty connectedParty, System.DateTime connectedDate, System.DateTime endDate);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/AddUserPhoneCallbackRequest", ReplyAction="http://tempuri.org/IIppbxServerFacade/AddUserPhoneCallbackRequestRespons" +
            "e"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/AddUserPhoneCallbackRequestTExc" +
            "eptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void AddUserPhoneCallbackRequest(int IpPbxPhoneCallID, int UserID, string CalledNumber, string CalledName, int CalledUserID, SPCState State);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/AddUserPhoneCallbackRequest", ReplyAction="http://tempuri.org/IIppbxServerFacade/AddUserPhoneCallbackRequestRespons" +
            "e")]
        System.Threading.Tasks.Task AddUserPhoneCallbackRequestAsync(int IpPbxPhoneCallID, int UserID, string CalledNumber, string CalledName, int CalledUserID, SPCState State);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetUserPhoneCallState", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetUserPhoneCallStateResponse" +
            ""), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/SetUserPhoneCallStateTExcep" +
            "tionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetUserPhoneCallState(int UserID, int IpPbxPhoneCallID, SPCState State);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetUserPhoneCallState", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetUserPhoneCallStateResponse" +
            "")]
        System.Threading.Tasks.Task SetUserPhoneCallStateAsync(int UserID, int IpPbxPhoneCallID, SPCState State);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetUserPhoneCallbackRequestState", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetUserPhoneCallbackRequestSta" +
            "teResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/SetUserPhoneCallbackReq" +
            "uestStateTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetUserPhoneCallbackRequestState(int IpPbxPhoneCallID, SPCBState State);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetUserPhoneCallbackRequestState", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetUserPhoneCallbackRequestSta" +
            "teResponse")]
        System.Threading.Tasks.Task SetUserPhoneCallbackRequestStateAsync(int IpPbxPhoneCallID, SPCBState State);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/DeleteUserPhoneCallbackRequest", ReplyAction="http://tempuri.org/IIppbxServerFacade/DeleteUserPhoneCallback" +
            "RequestResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/DeleteUserPhoneCa" +
            "llbackRequestTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void DeleteUserPhoneCallbackRequest(int IpPbxPhoneCallID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/DeleteUserPhoneCallbackRequest", ReplyAction="http://tempuri.org/IIppbxServerFacade/DeleteUserPhoneCallback" +
            "RequestResponse")]
        System.Threading.Tasks.Task DeleteUserPhoneCallbackRequestAsync(int IpPbxPhoneCallID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/DeleteUserPhoneCallbackRequestByPeers", ReplyAction="http://tempuri.org/IIppbxServerFacade/DeleteUserPhoneCallback" +
            "RequestByPeersResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/DeleteU" +
            "serPhoneCallbackRequestByPeersTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void DeleteUserPhoneCallbackRequestByPeers(int UserID1, int UserID2);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/DeleteUserPhoneCallbackRequestByPeers", ReplyAction="http://tempuri.org/IIppbxServerFacade/DeleteUserPhoneCallback" +
            "RequestByPeersResponse")]
        System.Threading.Tasks.Task DeleteUserPhoneCallbackRequestByPeersAsync(int UserID1, int UserID2);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetNewOldPhoneCallCount", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetNewOldPhoneCallCountResp" +
            "onse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetNewOldPhoneCallCountTEx" +
            "ceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        GetNewOldPhoneCallCountResponse GetNewOldPhoneCallCount(GetNewOldPhoneCallCountRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetNewOldPhoneCallCount", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetNewOldPhoneCallCountResp" +
            "onse")]
        System.Threading.Tasks.Task<GetNewOldPhoneCallCountResponse> GetNewOldPhoneCallCountAsync(GetNewOldPhoneCallCountRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetRedialItemEnum", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetRedialItemEnumResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetRedialI" +
            "temEnumTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TRedialItemEnum GetRedialItemEnum();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetRedialItemEnum", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetRedialItemEnumResponse")]
        System.Threading.Tasks.Task<TRedialItemEnum> GetRedialItemEnumAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/AddRedialItem", ReplyAction="http://tempuri.org/IIppbxServerFacade/AddRedialItemResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/AddRedialI" +
            "temTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        AddRedialItemResponse AddRedialItem(AddRedialItemRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/AddRedialItem", ReplyAction="http://tempuri.org/IIppbxServerFacade/AddRedialItemResponse")]
        System.Threading.Tasks.Task<AddRedialItemResponse> AddRedialItemAsync(AddRedialItemRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetVoiceMessageServerDefaultSettings", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetVoiceMessageServerDefaultS" +
            "ettingsResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetVoiceMessageServerD" +
            "efaultSettingsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.VoiceMessageServerDefaultSettings GetVoiceMessageServerDefaultSettings();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetVoiceMessageServerDefaultSettings", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetVoiceMessageServerDefaultS" +
            "ettingsResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.VoiceMessageServerDefaultSettings> GetVoiceMessageServerDefaultSettingsAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/AddVoiceMessage", ReplyAction="http://tempuri.org/IIppbxServerFacade/AddVoiceMessageResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/AddVoiceM" +
            "essageTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [ServiceKnownTypeAttribute(typeof(IpPbx.Configuration.Model.Parameters.NewVoiceNoticeParameters))]
        bool AddVoiceMessage(IpPbx.Configuration.Model.Parameters.NewVoiceMessageParameters newVoiceMessageParameters);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/AddVoiceMessage", ReplyAction="http://tempuri.org/IIppbxServerFacade/AddVoiceMessageResponse")]
        System.Threading.Tasks.Task<bool> AddVoiceMessageAsync(IpPbx.Configuration.Model.Parameters.NewVoiceMessageParameters newVoiceMessageParameters);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/AddVoiceNotice", ReplyAction="http://tempuri.org/IIppbxServerFacade/AddVoiceNoticeResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/AddVoiceN" +
            "oticeTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool AddVoiceNotice(IpPbx.Configuration.Model.Parameters.NewVoiceNoticeParameters newVoiceNoticeParameters);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/AddVoiceNotice", ReplyAction="http://tempuri.org/IIppbxServerFacade/AddVoiceNoticeResponse")]
        System.Threading.Tasks.Task<bool> AddVoiceNoticeAsync(IpPbx.Configuration.Model.Parameters.NewVoiceNoticeParameters newVoiceNoticeParameters);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/DeleteOldestUserVoiceMessage", ReplyAction="http://tempuri.org/IIppbxServerFacade/DeleteOldestUserVoiceMessa" +
            "geResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/DeleteOldestUserVoiceMe" +
            "ssageTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool DeleteOldestUserVoiceMessage(int userId, string reason);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/DeleteOldestUserVoiceMessage", ReplyAction="http://tempuri.org/IIppbxServerFacade/DeleteOldestUserVoiceMessa" +
            "geResponse")]
        System.Threading.Tasks.Task<bool> DeleteOldestUserVoiceMessageAsync(int userId, string reason);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/DeleteOldestGroupVoiceMessage", ReplyAction="http://tempuri.org/IIppbxServerFacade/DeleteOldestGroupVoiceMessageRe" +
            "sponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/DeleteOldestGroupVoiceM" +
            "essageTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool DeleteOldestGroupVoiceMessage(int groupId, string reason);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/DeleteOldestGroupVoiceMessage", ReplyAction="http://tempuri.org/IIppbxServerFacade/DeleteOldestGroupVoiceMessageRe" +
            "sponse")]
        System.Threading.Tasks.Task<bool> DeleteOldestGroupVoiceMessageAsync(int groupId, string reason);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserVoiceMessages", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserVoiceMessagesResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetUserVoiceMessagesTExcep" +
            "tionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.VoiceMessage[] GetUserVoiceMessages(int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserVoiceMessages", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserVoiceMessagesResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.VoiceMessage[]> GetUserVoiceMessagesAsync(int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetGroupVoiceMessages", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetGroupVoiceMessagesResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetGroupVoiceMessagesT" +
            "ExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.VoiceMessage[] GetGroupVoiceMessages(int groupId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetGroupVoiceMessages", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetGroupVoiceMessagesResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.VoiceMessage[]> GetGroupVoiceMessagesAsync(int groupId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/DeleteVoiceMessage", ReplyAction="http://tempuri.org/IIppbxServerFacade/DeleteVoiceMessageResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/DeleteVoiceMessageTExce" +
            "ptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void DeleteVoiceMessage(int callId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/DeleteVoiceMessage", ReplyAction="http://tempuri.org/IIppbxServerFacade/DeleteVoiceMessageResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        System.Threading.Tasks.Task DeleteVoiceMessageAsync(int callId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/DeleteUserVoiceMessages", ReplyAction="http://tempuri.org/IIppbxServerFacade/DeleteUserVoiceMessagesRespo" +
            "nse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/DeleteUserVoiceMessages" +
            "TExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void DeleteUserVoiceMessages(int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/DeleteUserVoiceMessages", ReplyAction="http://tempuri.org/IIppbxServerFacade/DeleteUserVoiceMessagesRespo" +
            "nse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        System.Threading.Tasks.Task DeleteUserVoiceMessagesAsync(int userId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/DeleteGroupVoiceMessages", ReplyAction="http://tempuri.org/IIppbxServerFacade/DeleteGroupVoiceMessagesRespons" +
            "e", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/DeleteGroupVoiceMessag" +
            "esTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void DeleteGroupVoiceMessages(int groupId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/DeleteGroupVoiceMessages", ReplyAction="http://tempuri.org/IIppbxServerFacade/DeleteGroupVoiceMessagesRespons" +
            "e", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        System.Threading.Tasks.Task DeleteGroupVoiceMessagesAsync(int groupId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetVoiceMessageViewedAt", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetVoiceMessageViewedAtRespon" +
            "se", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/SetVoiceMessageViewed" +
            "AtTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool SetVoiceMessageViewedAt(int callId, bool viewed, int viewedByUserId, string viewedByFallback);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetVoiceMessageViewedAt", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetVoiceMessageViewedAtRespon" +
            "se", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        System.Threading.Tasks.Task<bool> SetVoiceMessageViewedAtAsync(int callId, bool viewed, int viewedByUserId, string viewedByFallback);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetVoiceMessageAllViewedAt", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetVoiceMessageAllViewedAtR" +
            "esponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/SetVoiceMess" +
            "ageAllViewedAtTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool SetVoiceMessageAllViewedAt(System.Nullable<int> userId, System.Nullable<int> groupId, bool viewed, int viewedByUserId, string viewedByFallback);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetVoiceMessageAllViewedAt", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetVoiceMessageAllViewedAtR" +
            "esponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        System.Threading.Tasks.Task<bool> SetVoiceMessageAllViewedAtAsync(System.Nullable<int> userId, System.Nullable<int> groupId, bool viewed, int viewedByUserId, string viewedByFallback);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/ForwardVoiceMessage", ReplyAction="http://tempuri.org/IIppbxServerFacade/ForwardVoiceMessageResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/ForwardVoiceMessa" +
            "geTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool ForwardVoiceMessage(int callId, int forwardToUserId, int forwardToGroupId, int newCallId, System.Guid newFileId, string newCallingName);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/ForwardVoiceMessage", ReplyAction="http://tempuri.org/IIppbxServerFacade/ForwardVoiceMessageResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        System.Threading.Tasks.Task<bool> ForwardVoiceMessageAsync(int callId, int forwardToUserId, int forwardToGroupId, int newCallId, System.Guid newFileId, string newCallingName);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetVoiceMessageFileId", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetVoiceMessageFileIdResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetVoiceMessageFileIdT" +
            "ExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.Guid GetVoiceMessageFileId(int callId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetVoiceMessageFileId", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetVoiceMessageFileIdResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        System.Threading.Tasks.Task<System.Guid> GetVoiceMessageFileIdAsync(int callId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetLocationEnum", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetLocationEnumResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetLocationEnu" +
            "mTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TLocationEnum GetLocationEnum();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetLocationEnum", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetLocationEnumResponse")]
        System.Threading.Tasks.Task<TLocationEnum> GetLocationEnumAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetLocationByID", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetLocationByIDResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetLocation" +
            "ByIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TLocationEnum.TLocationEntry[] GetLocationByID(int LocationID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetLocationByID", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetLocationByIDResponse")]
        System.Threading.Tasks.Task<TLocationEnum.TLocationEntry[]> GetLocationByIDAsync(int LocationID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetLocationUndeliverableCallsNumberByID", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetLocationUndeliver" +
            "ableCallsNumberByIDResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetLocat" +
            "ionUndeliverableCallsNumberByIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetLocationUndeliverableCallsNumberByID(int LocationID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetLocationUndeliverableCallsNumberByID", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetLocationUndeliver" +
            "ableCallsNumberByIDResponse")]
        System.Threading.Tasks.Task<string> GetLocationUndeliverableCallsNumberByIDAsync(int LocationID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetRecordingCodecs", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetRecordingCodecsResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetRecor" +
            "dingCodecsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        RecordingCodecType[] GetRecordingCodecs();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetRecordingCodecs", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetRecordingCodecsResponse")]
        System.Threading.Tasks.Task<RecordingCodecType[]> GetRecordingCodecsAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserIDAndInvalidateLoginID", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserIDAndInvalidateLoginI" +
            "DResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetUserIDAndInvalidateLogin" +
            "IDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetUserIDAndInvalidateLoginID(System.Guid LoginID, IpPbx.Model.Info.LoginIdType type);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserIDAndInvalidateLoginID", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserIDAndInvalidateLoginI" +
            "DResponse")]
        System.Threading.Tasks.Task<int> GetUserIDAndInvalidateLoginIDAsync(System.Guid LoginID, IpPbx.Model.Info.LoginIdType type);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/ResetPortLoginID", ReplyAction="http://tempuri.org/IIppbxServerFacade/ResetPortLoginIDResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/ResetPor" +
            "tLoginIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.Guid ResetPortLoginID(int UserID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/ResetPortLoginID", ReplyAction="http://tempuri.org/IIppbxServerFacade/ResetPortLoginIDResponse")]
        System.Threading.Tasks.Task<System.Guid> ResetPortLoginIDAsync(int UserID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetTrunkIDByLoginID", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetTrunkIDByLoginIDResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetTrunkID" +
            "ByLoginIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetTrunkIDByLoginID(System.Guid LoginID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetTrunkIDByLoginID", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetTrunkIDByLoginIDResponse")]
        System.Threading.Tasks.Task<int> GetTrunkIDByLoginIDAsync(System.Guid LoginID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/ResetDynamicUserPSK", ReplyAction="http://tempuri.org/IIppbxServerFacade/ResetDynamicUserPSKResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/ResetDyn" +
            "amicUserPSKTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        byte[] ResetDynamicUserPSK(int UserID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/ResetDynamicUserPSK", ReplyAction="http://tempuri.org/IIppbxServerFacade/ResetDynamicUserPSKResponse")]
        System.Threading.Tasks.Task<byte[]> ResetDynamicUserPSKAsync(int UserID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/ResetDynamicPortPSK", ReplyAction="http://tempuri.org/IIppbxServerFacade/ResetDynamicPortPSKResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/ResetDyn" +
            "amicPortPSKTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        byte[] ResetDynamicPortPSK(int PortID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/ResetDynamicPortPSK", ReplyAction="http://tempuri.org/IIppbxServerFacade/ResetDynamicPortPSKResponse")]
        System.Threading.Tasks.Task<byte[]> ResetDynamicPortPSKAsync(int PortID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetFastDialDestination", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetFastDialDestinationResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/G" +
            "etFastDialDestinationTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetFastDialDestination(string mobileId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetFastDialDestination", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetFastDialDestinationResponse")]
        System.Threading.Tasks.Task<string> GetFastDialDestinationAsync(string mobileId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/FullSync", ReplyAction="http://tempuri.org/IIppbxServerFacade/FullSyncResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/FullSyncTEx" +
            "ceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void FullSync(bool Public, bool Internal);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/FullSync", ReplyAction="http://tempuri.org/IIppbxServerFacade/FullSyncResponse")]
        System.Threading.Tasks.Task FullSyncAsync(bool Public, bool Internal);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllPresenceContexts", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllPresenceContextsRes" +
            "ponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetAllPresenceContextsTE" +
            "xceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TSiteContext[] GetAllPresenceContexts();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllPresenceContexts", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllPresenceContextsRes" +
            "ponse")]
        System.Threading.Tasks.Task<TSiteContext[]> GetAllPresenceContextsAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetFreeStatusText", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetFreeStatusTextResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetFreeS" +
            "tatusTextTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetFreeStatusText(int iUserID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetFreeStatusText", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetFreeStatusTextResponse")]
        System.Threading.Tasks.Task<string> GetFreeStatusTextAsync(int iUserID);

        [OperationContractAttribute(Action = "http://tempuri.org/IIppbxServerFacade/SetFreeStatusText", ReplyAction = "http://tempuri.org/IIppbxServerFacade/SetFreeStatusTextResponse"), FaultContractAttribute(typeof(TException), Action = "http://tempuri.org/IIppbxServerFacade/SetFreeS" +
            "tatusTextTExceptionFault", Name = "TException", Namespace = "http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetFreeStatusText(int iUserID, string strText);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetFreeStatusText", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetFreeStatusTextResponse")]
        System.Threading.Tasks.Task SetFreeStatusTextAsync(int iUserID, string strText);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetRichPresenceInfo", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetRichPresenceInfoResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/SetRichP" +
            "resenceInfoTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetRichPresenceInfo(int iUserID, bool bIsAway, bool bDoNotDisturb, System.DateTime dExpirationDate);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetRichPresenceInfo", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetRichPresenceInfoResponse")]
        System.Threading.Tasks.Task SetRichPresenceInfoAsync(int iUserID, bool bIsAway, bool bDoNotDisturb, System.DateTime dExpirationDate);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetRichPresenceInfo", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetRichPresenceInfoResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetRichP" +
            "resenceInfoTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        GetRichPresenceInfoResponse GetRichPresenceInfo(GetRichPresenceInfoRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetRichPresenceInfo", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetRichPresenceInfoResponse")]
        System.Threading.Tasks.Task<GetRichPresenceInfoResponse> GetRichPresenceInfoAsync(GetRichPresenceInfoRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllUserNumberMappings", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllUserNumberMappingsRe" +
            "sponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetAllUserNumberMappingsTEx" +
            "ceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        GetAllUserNumberMappingsResponse GetAllUserNumberMappings(GetAllUserNumberMappingsRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetAllUserNumberMappings", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetAllUserNumberMappingsRe" +
            "sponse")]
        System.Threading.Tasks.Task<GetAllUserNumberMappingsResponse> GetAllUserNumberMappingsAsync(GetAllUserNumberMappingsRequest request);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/IsCallAllowed", ReplyAction="http://tempuri.org/IIppbxServerFacade/IsCallAllowedResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/IsCallAllo" +
            "wedTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool IsCallAllowed(int iCallingPartyID, int iCallingPartyType, string sNumber, string sPublicAccessPrefix);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/IsCallAllowed", ReplyAction="http://tempuri.org/IIppbxServerFacade/IsCallAllowedResponse")]
        System.Threading.Tasks.Task<bool> IsCallAllowedAsync(int iCallingPartyID, int iCallingPartyType, string sNumber, string sPublicAccessPrefix);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserMINs", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserMINsResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetUserMINsTExcepti" +
            "onFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string[] GetUserMINs(int UserID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserMINs", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserMINsResponse")]
        System.Threading.Tasks.Task<string[]> GetUserMINsAsync(int UserID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetUserMINs", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetUserMINsResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/SetUserMINsTExcepti" +
            "onFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetUserMINs(int UserID, string[] MINs);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetUserMINs", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetUserMINsResponse")]
        System.Threading.Tasks.Task SetUserMINsAsync(int UserID, string[] MINs);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserParallelCalls", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserParallelCallsResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetUserPa" +
            "rallelCallsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string[] GetUserParallelCalls(int UserID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetUserParallelCalls", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetUserParallelCallsResponse")]
        System.Threading.Tasks.Task<string[]> GetUserParallelCallsAsync(int UserID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetUserParallelCalls", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetUserParallelCallsResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/SetUserPa" +
            "rallelCallsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetUserParallelCalls(int UserID, string[] Numbers);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetUserParallelCalls", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetUserParallelCallsResponse")]
        System.Threading.Tasks.Task SetUserParallelCallsAsync(int UserID, string[] Numbers);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetSyncPortsView", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetSyncPortsViewResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetSyncPor" +
            "tsViewTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TSyncPortsViewEnum GetSyncPortsView();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetSyncPortsView", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetSyncPortsViewResponse")]
        System.Threading.Tasks.Task<TSyncPortsViewEnum> GetSyncPortsViewAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetThisSiteID", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetThisSiteIDResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetThisSiteID" +
            "TExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetThisSiteID();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetThisSiteID", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetThisSiteIDResponse")]
        System.Threading.Tasks.Task<int> GetThisSiteIDAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetConnectedSiteBySiteGuid", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetConnectedSiteBySiteGuidRespo" +
            "nse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetConnectedSiteBySiteGuidT" +
            "ExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TConnectedSiteEnum.TConnectedSiteEntry GetConnectedSiteBySiteGuid(System.Guid siteGuid);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetConnectedSiteBySiteGuid", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetConnectedSiteBySiteGuidRespo" +
            "nse")]
        System.Threading.Tasks.Task<TConnectedSiteEnum.TConnectedSiteEntry> GetConnectedSiteBySiteGuidAsync(System.Guid siteGuid);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetConnectedSiteBySiteId", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetConnectedSiteBySiteIdRespons" +
            "e"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetConnectedSiteBySiteIdTExcept" +
            "ionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TConnectedSiteEnum.TConnectedSiteEntry GetConnectedSiteBySiteId(int siteId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetConnectedSiteBySiteId", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetConnectedSiteBySiteIdRespons" +
            "e")]
        System.Threading.Tasks.Task<TConnectedSiteEnum.TConnectedSiteEntry> GetConnectedSiteBySiteIdAsync(int siteId);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetConnectedSites", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetConnectedSitesResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetConnecte" +
            "dSitesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TConnectedSiteEnum GetConnectedSites();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetConnectedSites", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetConnectedSitesResponse")]
        System.Threading.Tasks.Task<TConnectedSiteEnum> GetConnectedSitesAsync();
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetNumberPossibleHits", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetNumberPossibleHitsResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/GetNumbe" +
            "rPossibleHitsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        TNumberPossibleHitsResult GetNumberPossibleHits(string number, bool searchPublicNumbers, bool searchInternalNumbers, bool searchMobileNumbers, bool searchExternalNumbers);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/GetNumberPossibleHits", ReplyAction="http://tempuri.org/IIppbxServerFacade/GetNumberPossibleHitsResponse")]
        System.Threading.Tasks.Task<TNumberPossibleHitsResult> GetNumberPossibleHitsAsync(string number, bool searchPublicNumbers, bool searchInternalNumbers, bool searchMobileNumbers, bool searchExternalNumbers);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/IncreaseVoicemail", ReplyAction="http://tempuri.org/IIppbxServerFacade/IncreaseVoicemailResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/Increas" +
            "eVoicemailTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int IncreaseVoicemail(int userID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/IncreaseVoicemail", ReplyAction="http://tempuri.org/IIppbxServerFacade/IncreaseVoicemailResponse")]
        System.Threading.Tasks.Task<int> IncreaseVoicemailAsync(int userID);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetNewVoicemailNum", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetNewVoicemailNumResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/SetNewV" +
            "oicemailNumTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int SetNewVoicemailNum(int userID, int number);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetNewVoicemailNum", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetNewVoicemailNumResponse")]
        System.Threading.Tasks.Task<int> SetNewVoicemailNumAsync(int userID, int number);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetDefaultForwardingEnabled", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetDefaultForwardingEnabledRe" +
            "sponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/SetDefaultForwardingEna" +
            "bledTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetDefaultForwardingEnabled(int userID, bool value);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetDefaultForwardingEnabled", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetDefaultForwardingEnabledRe" +
            "sponse")]
        System.Threading.Tasks.Task SetDefaultForwardingEnabledAsync(int userID, bool value);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetDefaultForwardingNumber", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetDefaultForwardingNumberR" +
            "esponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/SetDefaultForwardingNumb" +
            "erTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetDefaultForwardingNumber(int userID, string number);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetDefaultForwardingNumber", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetDefaultForwardingNumberR" +
            "esponse")]
        System.Threading.Tasks.Task SetDefaultForwardingNumberAsync(int userID, string number);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetForwardOnBusyEnabled", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetForwardOnBusyEnabledRes" +
            "ponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/SetForwardOnBusyEnabledT" +
            "ExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetForwardOnBusyEnabled(int userID, bool value);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetForwardOnBusyEnabled", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetForwardOnBusyEnabledRes" +
            "ponse")]
        System.Threading.Tasks.Task SetForwardOnBusyEnabledAsync(int userID, bool value);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetForwardOnBusyNumber", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetForwardOnBusyNumberResp" +
            "onse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/SetForwardOnBusyNumberTExc" +
            "eptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetForwardOnBusyNumber(int userID, string number);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetForwardOnBusyNumber", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetForwardOnBusyNumberResp" +
            "onse")]
        System.Threading.Tasks.Task SetForwardOnBusyNumberAsync(int userID, string number);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetForwardOnNoAnswerEnabled", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetForwardOnNoAnswerEna" +
            "bledResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/SetForwardOnNoAnswe" +
            "rEnabledTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetForwardOnNoAnswerEnabled(int userID, bool value);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetForwardOnNoAnswerEnabled", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetForwardOnNoAnswerEna" +
            "bledResponse")]
        System.Threading.Tasks.Task SetForwardOnNoAnswerEnabledAsync(int userID, bool value);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetForwardOnNoAnswerNumber", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetForwardOnNoAnswerNum" +
            "berResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/SetForwardOnNoAnswe" +
            "rNumberTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetForwardOnNoAnswerNumber(int userID, string number);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetForwardOnNoAnswerNumber", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetForwardOnNoAnswerNum" +
            "berResponse")]
        System.Threading.Tasks.Task SetForwardOnNoAnswerNumberAsync(int userID, string number);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetForwardOnNoAnswerTimeout", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetForwardOnNoAnswerTim" +
            "eoutResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/SetForwardOnNoAnswe" +
            "rTimeoutTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetForwardOnNoAnswerTimeout(int userID, int timeout);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetForwardOnNoAnswerTimeout", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetForwardOnNoAnswerTim" +
            "eoutResponse")]
        System.Threading.Tasks.Task SetForwardOnNoAnswerTimeoutAsync(int userID, int timeout);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetForwardingConfig", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetForwardingConfigRespons" +
            "e"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/SetForwardingConfigTExcepti" +
            "onFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetForwardingConfig(int userID, IpPbx.Configuration.Model.Parameter.ForwardingConfigParameters parameters);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetForwardingConfig", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetForwardingConfigRespons" +
            "e")]
        System.Threading.Tasks.Task SetForwardingConfigAsync(int userID, IpPbx.Configuration.Model.Parameter.ForwardingConfigParameters parameters);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetVoiceMailFile", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetVoiceMailFileResponse"), FaultContractAttribute(typeof(TException), Action="http://tempuri.org/IIppbxServerFacade/SetVoiceMai" +
            "lFileTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetVoiceMailFile(int userID, string voiceMailFile);
        
        [OperationContractAttribute(Action="http://tempuri.org/IIppbxServerFacade/SetVoiceMailFile", ReplyAction="http://tempuri.org/IIppbxServerFacade/SetVoiceMailFileResponse")]
        System.Threading.Tasks.Task SetVoiceMailFileAsync(int userID, string voiceMailFile);
    }
}
