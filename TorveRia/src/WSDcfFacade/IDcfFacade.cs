namespace TorveRia.WSDcfFacade {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WSDcfFacade.IDcfFacade")]
    public interface IDcfFacade {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/Ping", ReplyAction="http://tempuri.org/IDcfFacade/PingResponse")]
        void Ping();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/Ping", ReplyAction="http://tempuri.org/IDcfFacade/PingResponse")]
        System.Threading.Tasks.Task PingAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetSupportedClientVersions", ReplyAction="http://tempuri.org/IDcfFacade/GetSupportedClientVersionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetSupportedClientVersionsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string[] GetSupportedClientVersions();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetSupportedClientVersions", ReplyAction="http://tempuri.org/IDcfFacade/GetSupportedClientVersionsResponse")]
        System.Threading.Tasks.Task<string[]> GetSupportedClientVersionsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetCurrentUserID", ReplyAction="http://tempuri.org/IDcfFacade/GetCurrentUserIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetCurrentUserIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetCurrentUserID();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetCurrentUserID", ReplyAction="http://tempuri.org/IDcfFacade/GetCurrentUserIDResponse")]
        System.Threading.Tasks.Task<int> GetCurrentUserIDAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetCurrentUserName", ReplyAction="http://tempuri.org/IDcfFacade/GetCurrentUserNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetCurrentUserNameTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        GetCurrentUserNameResponse GetCurrentUserName(GetCurrentUserNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetCurrentUserName", ReplyAction="http://tempuri.org/IDcfFacade/GetCurrentUserNameResponse")]
        System.Threading.Tasks.Task<GetCurrentUserNameResponse> GetCurrentUserNameAsync(GetCurrentUserNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/CheckVersion", ReplyAction="http://tempuri.org/IDcfFacade/CheckVersionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/CheckVersionTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void CheckVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/CheckVersion", ReplyAction="http://tempuri.org/IDcfFacade/CheckVersionResponse")]
        System.Threading.Tasks.Task CheckVersionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/HasRole", ReplyAction="http://tempuri.org/IDcfFacade/HasRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/HasRoleTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool HasRole(BuildInRoles role);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/HasRole", ReplyAction="http://tempuri.org/IDcfFacade/HasRoleResponse")]
        System.Threading.Tasks.Task<bool> HasRoleAsync(BuildInRoles role);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetPossibleIpPbxUserNames", ReplyAction="http://tempuri.org/IDcfFacade/GetPossibleIpPbxUserNamesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetPossibleIpPbxUserNamesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string[] GetPossibleIpPbxUserNames();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetPossibleIpPbxUserNames", ReplyAction="http://tempuri.org/IDcfFacade/GetPossibleIpPbxUserNamesResponse")]
        System.Threading.Tasks.Task<string[]> GetPossibleIpPbxUserNamesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetServerRequestTimeOut", ReplyAction="http://tempuri.org/IDcfFacade/GetServerRequestTimeOutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetServerRequestTimeOutTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.TimeSpan GetServerRequestTimeOut();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetServerRequestTimeOut", ReplyAction="http://tempuri.org/IDcfFacade/GetServerRequestTimeOutResponse")]
        System.Threading.Tasks.Task<System.TimeSpan> GetServerRequestTimeOutAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetProvisioningUrl", ReplyAction="http://tempuri.org/IDcfFacade/GetProvisioningUrlResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetProvisioningUrlTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetProvisioningUrl();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetProvisioningUrl", ReplyAction="http://tempuri.org/IDcfFacade/GetProvisioningUrlResponse")]
        System.Threading.Tasks.Task<string> GetProvisioningUrlAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/SetProvisioningUrl", ReplyAction="http://tempuri.org/IDcfFacade/SetProvisioningUrlResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/SetProvisioningUrlTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetProvisioningUrl(string provisioningUrl);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/SetProvisioningUrl", ReplyAction="http://tempuri.org/IDcfFacade/SetProvisioningUrlResponse")]
        System.Threading.Tasks.Task SetProvisioningUrlAsync(string provisioningUrl);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/SetProvisioningUrlByAutoDetection", ReplyAction="http://tempuri.org/IDcfFacade/SetProvisioningUrlByAutoDetectionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/SetProvisioningUrlByAutoDetectionTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetProvisioningUrlByAutoDetection();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/SetProvisioningUrlByAutoDetection", ReplyAction="http://tempuri.org/IDcfFacade/SetProvisioningUrlByAutoDetectionResponse")]
        System.Threading.Tasks.Task SetProvisioningUrlByAutoDetectionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetDCFLocalWebAccessPassword", ReplyAction="http://tempuri.org/IDcfFacade/GetDCFLocalWebAccessPasswordResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetDCFLocalWebAccessPasswordTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetDCFLocalWebAccessPassword();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetDCFLocalWebAccessPassword", ReplyAction="http://tempuri.org/IDcfFacade/GetDCFLocalWebAccessPasswordResponse")]
        System.Threading.Tasks.Task<string> GetDCFLocalWebAccessPasswordAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/ResetDCFLocalWebAccessPassword", ReplyAction="http://tempuri.org/IDcfFacade/ResetDCFLocalWebAccessPasswordResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/ResetDCFLocalWebAccessPasswordTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void ResetDCFLocalWebAccessPassword();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/ResetDCFLocalWebAccessPassword", ReplyAction="http://tempuri.org/IDcfFacade/ResetDCFLocalWebAccessPasswordResponse")]
        System.Threading.Tasks.Task ResetDCFLocalWebAccessPasswordAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/SetAutoDetectUrlFlag", ReplyAction="http://tempuri.org/IDcfFacade/SetAutoDetectUrlFlagResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/SetAutoDetectUrlFlagTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetAutoDetectUrlFlag(bool autoDetect);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/SetAutoDetectUrlFlag", ReplyAction="http://tempuri.org/IDcfFacade/SetAutoDetectUrlFlagResponse")]
        System.Threading.Tasks.Task SetAutoDetectUrlFlagAsync(bool autoDetect);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetAutoDetectUrlFlag", ReplyAction="http://tempuri.org/IDcfFacade/GetAutoDetectUrlFlagResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetAutoDetectUrlFlagTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool GetAutoDetectUrlFlag();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetAutoDetectUrlFlag", ReplyAction="http://tempuri.org/IDcfFacade/GetAutoDetectUrlFlagResponse")]
        System.Threading.Tasks.Task<bool> GetAutoDetectUrlFlagAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetDcfPoolUserId", ReplyAction="http://tempuri.org/IDcfFacade/GetDcfPoolUserIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetDcfPoolUserIdTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetDcfPoolUserId();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetDcfPoolUserId", ReplyAction="http://tempuri.org/IDcfFacade/GetDcfPoolUserIdResponse")]
        System.Threading.Tasks.Task<int> GetDcfPoolUserIdAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/CreateUserPhone", ReplyAction="http://tempuri.org/IDcfFacade/CreateUserPhoneResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/CreateUserPhoneTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.DcfDeviceInfo CreateUserPhone(int userId, string macAddress, string pin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/CreateUserPhone", ReplyAction="http://tempuri.org/IDcfFacade/CreateUserPhoneResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.DcfDeviceInfo> CreateUserPhoneAsync(int userId, string macAddress, string pin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetFirmwareInfoAndReplace", ReplyAction="http://tempuri.org/IDcfFacade/GetFirmwareInfoAndReplaceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetFirmwareInfoAndReplaceTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.DcfFirmwareReplacementInfo GetFirmwareInfoAndReplace(string phoneTypeId, string originalfilename, System.Guid tempFileId, bool replace);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/ReplaceDeviceLogo", ReplyAction="http://tempuri.org/IDcfFacade/ReplaceDeviceLogoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/ReplaceDeviceLogoTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool ReplaceDeviceLogo(string phoneTypeId, string originalfilename, System.Guid tempFileId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetFirmwareInfoAndReplace", ReplyAction="http://tempuri.org/IDcfFacade/GetFirmwareInfoAndReplaceResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.DcfFirmwareReplacementInfo> GetFirmwareInfoAndReplaceAsync(string phoneTypeId, string originalfilename, System.Guid tempFileId, bool replace);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetDeviceInfos", ReplyAction="http://tempuri.org/IDcfFacade/GetDeviceInfosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetDeviceInfosTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.DcfDeviceInfo[] GetDeviceInfos(System.Nullable<int> userId, System.Nullable<IpPbx.Configuration.Model.Entities.DcfDeviceInfoFilter> filter, string filterValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetDeviceInfos", ReplyAction="http://tempuri.org/IDcfFacade/GetDeviceInfosResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.DcfDeviceInfo[]> GetDeviceInfosAsync(System.Nullable<int> userId, System.Nullable<IpPbx.Configuration.Model.Entities.DcfDeviceInfoFilter> filter, string filterValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/DeleteDcfDeviceByMacAddress", ReplyAction="http://tempuri.org/IDcfFacade/DeleteDcfDeviceByMacAddressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/DeleteDcfDeviceByMacAddressTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool DeleteDcfDeviceByMacAddress(string macAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/DeleteDcfDeviceByMacAddress", ReplyAction="http://tempuri.org/IDcfFacade/DeleteDcfDeviceByMacAddressResponse")]
        System.Threading.Tasks.Task<bool> DeleteDcfDeviceByMacAddressAsync(string macAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/PutDcfDeviceAction", ReplyAction="http://tempuri.org/IDcfFacade/PutDcfDeviceActionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/PutDcfDeviceActionTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.DcfDeviceInfo PutDcfDeviceAction(System.Nullable<int> userId, string hardwareId, IpPbx.Configuration.Model.Entities.DcfDeviceAction action);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/PutDcfDeviceAction", ReplyAction="http://tempuri.org/IDcfFacade/PutDcfDeviceActionResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.DcfDeviceInfo> PutDcfDeviceActionAsync(System.Nullable<int> userId, string hardwareId, IpPbx.Configuration.Model.Entities.DcfDeviceAction action);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/UpdateDcfDevice", ReplyAction="http://tempuri.org/IDcfFacade/UpdateDcfDeviceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/UpdateDcfDeviceTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.DcfDeviceInfo UpdateDcfDevice(string hardwareId, IpPbx.Configuration.Model.Parameters.UpdateDcfDeviceParameters parameters);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/UpdateDcfDevice", ReplyAction="http://tempuri.org/IDcfFacade/UpdateDcfDeviceResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.DcfDeviceInfo> UpdateDcfDeviceAsync(string hardwareId, IpPbx.Configuration.Model.Parameters.UpdateDcfDeviceParameters parameters);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/MoveDcfDeviceToUser", ReplyAction="http://tempuri.org/IDcfFacade/MoveDcfDeviceToUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/MoveDcfDeviceToUserTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void MoveDcfDeviceToUser(int fromUserId, string hardwareId, int toUserId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/MoveDcfDeviceToUser", ReplyAction="http://tempuri.org/IDcfFacade/MoveDcfDeviceToUserResponse")]
        System.Threading.Tasks.Task MoveDcfDeviceToUserAsync(int fromUserId, string hardwareId, int toUserId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetSntpServer", ReplyAction="http://tempuri.org/IDcfFacade/GetSntpServerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetSntpServerTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetSntpServer();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetSntpServer", ReplyAction="http://tempuri.org/IDcfFacade/GetSntpServerResponse")]
        System.Threading.Tasks.Task<string> GetSntpServerAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/SetSntpServer", ReplyAction="http://tempuri.org/IDcfFacade/SetSntpServerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/SetSntpServerTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetSntpServer(string sntpServer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/SetSntpServer", ReplyAction="http://tempuri.org/IDcfFacade/SetSntpServerResponse")]
        System.Threading.Tasks.Task SetSntpServerAsync(string sntpServer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/RpsRegister", ReplyAction="http://tempuri.org/IDcfFacade/RpsRegisterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/RpsRegisterTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.RedirectProvisioningService.DeviceRegistrationResponse RpsRegister(IpPbx.Configuration.Model.RedirectProvisioningService.DevicesRegistrationInfo devicesRegistrationInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/RpsRegister", ReplyAction="http://tempuri.org/IDcfFacade/RpsRegisterResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.RedirectProvisioningService.DeviceRegistrationResponse> RpsRegisterAsync(IpPbx.Configuration.Model.RedirectProvisioningService.DevicesRegistrationInfo devicesRegistrationInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/RpsUpdateRegistration", ReplyAction="http://tempuri.org/IDcfFacade/RpsUpdateRegistrationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/RpsUpdateRegistrationTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.RedirectProvisioningService.DeviceRegistrationResponse RpsUpdateRegistration(IpPbx.Configuration.Model.RedirectProvisioningService.DevicesRegistrationInfo devicesRegistrationInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/RpsUpdateRegistration", ReplyAction="http://tempuri.org/IDcfFacade/RpsUpdateRegistrationResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.RedirectProvisioningService.DeviceRegistrationResponse> RpsUpdateRegistrationAsync(IpPbx.Configuration.Model.RedirectProvisioningService.DevicesRegistrationInfo devicesRegistrationInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/RpsUnregister", ReplyAction="http://tempuri.org/IDcfFacade/RpsUnregisterResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/RpsUnregisterTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.RedirectProvisioningService.DeviceRegistrationResponse RpsUnregister(IpPbx.Configuration.Model.RedirectProvisioningService.DevicesRegistrationInfo devicesRegistrationInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/RpsUnregister", ReplyAction="http://tempuri.org/IDcfFacade/RpsUnregisterResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.RedirectProvisioningService.DeviceRegistrationResponse> RpsUnregisterAsync(IpPbx.Configuration.Model.RedirectProvisioningService.DevicesRegistrationInfo devicesRegistrationInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/RpsGetDeviceRegistrationStatus", ReplyAction="http://tempuri.org/IDcfFacade/RpsGetDeviceRegistrationStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/RpsGetDeviceRegistrationStatusTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.RedirectProvisioningService.DeviceStatusResponse RpsGetDeviceRegistrationStatus(string vendorId, string deviceTypeId, string macAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/RpsGetDeviceRegistrationStatus", ReplyAction="http://tempuri.org/IDcfFacade/RpsGetDeviceRegistrationStatusResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.RedirectProvisioningService.DeviceStatusResponse> RpsGetDeviceRegistrationStatusAsync(string vendorId, string deviceTypeId, string macAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/CanUseRps", ReplyAction="http://tempuri.org/IDcfFacade/CanUseRpsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/CanUseRpsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool CanUseRps();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/CanUseRps", ReplyAction="http://tempuri.org/IDcfFacade/CanUseRpsResponse")]
        System.Threading.Tasks.Task<bool> CanUseRpsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/ImportVendorPackageFile", ReplyAction="http://tempuri.org/IDcfFacade/ImportVendorPackageFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/ImportVendorPackageFileTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool ImportVendorPackageFile(System.Guid fileId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/ImportVendorPackageFile", ReplyAction="http://tempuri.org/IDcfFacade/ImportVendorPackageFileResponse")]
        System.Threading.Tasks.Task<bool> ImportVendorPackageFileAsync(System.Guid fileId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetInstalledVendorPackages", ReplyAction="http://tempuri.org/IDcfFacade/GetInstalledVendorPackagesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetInstalledVendorPackagesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.VendorPackage[] GetInstalledVendorPackages();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetInstalledVendorPackages", ReplyAction="http://tempuri.org/IDcfFacade/GetInstalledVendorPackagesResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.VendorPackage[]> GetInstalledVendorPackagesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/ActivateVendorPackage", ReplyAction="http://tempuri.org/IDcfFacade/ActivateVendorPackageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/ActivateVendorPackageTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool ActivateVendorPackage(string packageId, string version, bool enabled);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/ActivateVendorPackage", ReplyAction="http://tempuri.org/IDcfFacade/ActivateVendorPackageResponse")]
        System.Threading.Tasks.Task<bool> ActivateVendorPackageAsync(string packageId, string version, bool enabled);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/DeleteVendorPackage", ReplyAction="http://tempuri.org/IDcfFacade/DeleteVendorPackageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/DeleteVendorPackageTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool DeleteVendorPackage(string packageId, string version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/DeleteVendorPackage", ReplyAction="http://tempuri.org/IDcfFacade/DeleteVendorPackageResponse")]
        System.Threading.Tasks.Task<bool> DeleteVendorPackageAsync(string packageId, string version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetAllGenericVendorDeviceInfos", ReplyAction="http://tempuri.org/IDcfFacade/GetAllGenericVendorDeviceInfosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetAllGenericVendorDeviceInfosTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        VendorDeviceInfo[] GetAllGenericVendorDeviceInfos();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetAllGenericVendorDeviceInfos", ReplyAction="http://tempuri.org/IDcfFacade/GetAllGenericVendorDeviceInfosResponse")]
        System.Threading.Tasks.Task<VendorDeviceInfo[]> GetAllGenericVendorDeviceInfosAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetLocalizedKeyFunctions", ReplyAction="http://tempuri.org/IDcfFacade/GetLocalizedKeyFunctionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetLocalizedKeyFunctionsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.Collections.Generic.Dictionary<DeviceKeyFunction, string> GetLocalizedKeyFunctions(DeviceKeyFunction[] deviceKeyFunctions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetLocalizedKeyFunctions", ReplyAction="http://tempuri.org/IDcfFacade/GetLocalizedKeyFunctionsResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<DeviceKeyFunction, string>> GetLocalizedKeyFunctionsAsync(DeviceKeyFunction[] deviceKeyFunctions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/UpdateDcfDeviceByUserId", ReplyAction="http://tempuri.org/IDcfFacade/UpdateDcfDeviceByUserIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/UpdateDcfDeviceByUserIdTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void UpdateDcfDeviceByUserId(int userId, string hardwareId, IpPbx.Configuration.Model.Entities.DcfKeyModule keyModule, int configuredKeyModules);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/UpdateDcfDeviceByUserId", ReplyAction="http://tempuri.org/IDcfFacade/UpdateDcfDeviceByUserIdResponse")]
        System.Threading.Tasks.Task UpdateDcfDeviceByUserIdAsync(int userId, string hardwareId, IpPbx.Configuration.Model.Entities.DcfKeyModule keyModule, int configuredKeyModules);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/RemoveKeyModule", ReplyAction="http://tempuri.org/IDcfFacade/RemoveKeyModuleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/RemoveKeyModuleTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void RemoveKeyModule(int userId, string hardwareId, int keyModuleToRemove);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/RemoveKeyModule", ReplyAction="http://tempuri.org/IDcfFacade/RemoveKeyModuleResponse")]
        System.Threading.Tasks.Task RemoveKeyModuleAsync(int userId, string hardwareId, int keyModuleToRemove);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/AddKeyModule", ReplyAction="http://tempuri.org/IDcfFacade/AddKeyModuleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/AddKeyModuleTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void AddKeyModule(int userId, string hardwareId, IpPbx.Configuration.Model.Entities.DcfKeyModule module);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/AddKeyModule", ReplyAction="http://tempuri.org/IDcfFacade/AddKeyModuleResponse")]
        System.Threading.Tasks.Task AddKeyModuleAsync(int userId, string hardwareId, IpPbx.Configuration.Model.Entities.DcfKeyModule module);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetPhoneKeyFunctions", ReplyAction="http://tempuri.org/IDcfFacade/GetPhoneKeyFunctionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetPhoneKeyFunctionsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.DcfPhoneKeyFunctionInfo[] GetPhoneKeyFunctions(string culture, string phoneId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetPhoneKeyFunctions", ReplyAction="http://tempuri.org/IDcfFacade/GetPhoneKeyFunctionsResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.DcfPhoneKeyFunctionInfo[]> GetPhoneKeyFunctionsAsync(string culture, string phoneId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetPhoneKeys", ReplyAction="http://tempuri.org/IDcfFacade/GetPhoneKeysResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetPhoneKeysTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.UserDcfPhoneKey[] GetPhoneKeys(int userId, string hardwareId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetPhoneKeys", ReplyAction="http://tempuri.org/IDcfFacade/GetPhoneKeysResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.UserDcfPhoneKey[]> GetPhoneKeysAsync(int userId, string hardwareId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetPhoneKey", ReplyAction="http://tempuri.org/IDcfFacade/GetPhoneKeyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetPhoneKeyTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.UserDcfPhoneKey GetPhoneKey(int userId, string hardwareId, int keyModule, int keyIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetPhoneKey", ReplyAction="http://tempuri.org/IDcfFacade/GetPhoneKeyResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.UserDcfPhoneKey> GetPhoneKeyAsync(int userId, string hardwareId, int keyModule, int keyIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/PutPhoneKeyConfiguration", ReplyAction="http://tempuri.org/IDcfFacade/PutPhoneKeyConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/PutPhoneKeyConfigurationTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool PutPhoneKeyConfiguration(int userId, string hardwareId, IpPbx.Configuration.Model.Entities.UserDcfPhoneKey[] keyConfig);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/PutPhoneKeyConfiguration", ReplyAction="http://tempuri.org/IDcfFacade/PutPhoneKeyConfigurationResponse")]
        System.Threading.Tasks.Task<bool> PutPhoneKeyConfigurationAsync(int userId, string hardwareId, IpPbx.Configuration.Model.Entities.UserDcfPhoneKey[] keyConfig);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/DeletePhoneKey", ReplyAction="http://tempuri.org/IDcfFacade/DeletePhoneKeyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/DeletePhoneKeyTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool DeletePhoneKey(int userId, string hardwareId, int moduleIndex, int keyIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/DeletePhoneKey", ReplyAction="http://tempuri.org/IDcfFacade/DeletePhoneKeyResponse")]
        System.Threading.Tasks.Task<bool> DeletePhoneKeyAsync(int userId, string hardwareId, int moduleIndex, int keyIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetDcfDevicePhoneKeyConfigurationByMacAddress", ReplyAction="http://tempuri.org/IDcfFacade/GetDcfDevicePhoneKeyConfigurationByMacAddressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetDcfDevicePhoneKeyConfigurationByMacAddressTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.DcfDevicePhoneKeyConfiguration[] GetDcfDevicePhoneKeyConfigurationByMacAddress(string hardwareId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetDcfDevicePhoneKeyConfigurationByMacAddress", ReplyAction="http://tempuri.org/IDcfFacade/GetDcfDevicePhoneKeyConfigurationByMacAddressResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.DcfDevicePhoneKeyConfiguration[]> GetDcfDevicePhoneKeyConfigurationByMacAddressAsync(string hardwareId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/SetHttpsRootCertificate", ReplyAction="http://tempuri.org/IDcfFacade/SetHttpsRootCertificateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/SetHttpsRootCertificateTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetHttpsRootCertificate(byte[] certificate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/SetHttpsRootCertificate", ReplyAction="http://tempuri.org/IDcfFacade/SetHttpsRootCertificateResponse")]
        System.Threading.Tasks.Task SetHttpsRootCertificateAsync(byte[] certificate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetHttpsRootCertificate", ReplyAction="http://tempuri.org/IDcfFacade/GetHttpsRootCertificateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetHttpsRootCertificateTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        GetHttpsRootCertificateResponse GetHttpsRootCertificate(GetHttpsRootCertificateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetHttpsRootCertificate", ReplyAction="http://tempuri.org/IDcfFacade/GetHttpsRootCertificateResponse")]
        System.Threading.Tasks.Task<GetHttpsRootCertificateResponse> GetHttpsRootCertificateAsync(GetHttpsRootCertificateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetFirmwareUri", ReplyAction="http://tempuri.org/IDcfFacade/GetFirmwareUriResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetFirmwareUriTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetFirmwareUri();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetFirmwareUri", ReplyAction="http://tempuri.org/IDcfFacade/GetFirmwareUriResponse")]
        System.Threading.Tasks.Task<string> GetFirmwareUriAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/SetFirmwareUri", ReplyAction="http://tempuri.org/IDcfFacade/SetFirmwareUriResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/SetFirmwareUriTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetFirmwareUri(string uri);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/SetFirmwareUri", ReplyAction="http://tempuri.org/IDcfFacade/SetFirmwareUriResponse")]
        System.Threading.Tasks.Task SetFirmwareUriAsync(string uri);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetFirmwareDcfEntries", ReplyAction="http://tempuri.org/IDcfFacade/GetFirmwareDcfEntriesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetFirmwareDcfEntriesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.FirmwareDcf[] GetFirmwareDcfEntries();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetFirmwareDcfEntries", ReplyAction="http://tempuri.org/IDcfFacade/GetFirmwareDcfEntriesResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.FirmwareDcf[]> GetFirmwareDcfEntriesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/AddFirmwareDcfs", ReplyAction="http://tempuri.org/IDcfFacade/AddFirmwareDcfsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/AddFirmwareDcfsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool AddFirmwareDcfs(IpPbx.Configuration.Model.Entities.FirmwareDcf[] firmwareDcf);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/AddFirmwareDcfs", ReplyAction="http://tempuri.org/IDcfFacade/AddFirmwareDcfsResponse")]
        System.Threading.Tasks.Task<bool> AddFirmwareDcfsAsync(IpPbx.Configuration.Model.Entities.FirmwareDcf[] firmwareDcf);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/DeleteFirmwareDcfById", ReplyAction="http://tempuri.org/IDcfFacade/DeleteFirmwareDcfByIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/DeleteFirmwareDcfByIdTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool DeleteFirmwareDcfById(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/DeleteFirmwareDcfById", ReplyAction="http://tempuri.org/IDcfFacade/DeleteFirmwareDcfByIdResponse")]
        System.Threading.Tasks.Task<bool> DeleteFirmwareDcfByIdAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/ResetAllDcfCredentials", ReplyAction="http://tempuri.org/IDcfFacade/ResetAllDcfCredentialsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/ResetAllDcfCredentialsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void ResetAllDcfCredentials();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/ResetAllDcfCredentials", ReplyAction="http://tempuri.org/IDcfFacade/ResetAllDcfCredentialsResponse")]
        System.Threading.Tasks.Task ResetAllDcfCredentialsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/NotifyAllDcfPhones", ReplyAction="http://tempuri.org/IDcfFacade/NotifyAllDcfPhonesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/NotifyAllDcfPhonesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool NotifyAllDcfPhones();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/NotifyAllDcfPhones", ReplyAction="http://tempuri.org/IDcfFacade/NotifyAllDcfPhonesResponse")]
        System.Threading.Tasks.Task<bool> NotifyAllDcfPhonesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/UpdateDcfFirmwareInfosFromFis", ReplyAction="http://tempuri.org/IDcfFacade/UpdateDcfFirmwareInfosFromFisResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/UpdateDcfFirmwareInfosFromFisTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool UpdateDcfFirmwareInfosFromFis();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/UpdateDcfFirmwareInfosFromFis", ReplyAction="http://tempuri.org/IDcfFacade/UpdateDcfFirmwareInfosFromFisResponse")]
        System.Threading.Tasks.Task<bool> UpdateDcfFirmwareInfosFromFisAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetDectSystems", ReplyAction="http://tempuri.org/IDcfFacade/GetDectSystemsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetDectSystemsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.DectSystem[] GetDectSystems();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetDectSystems", ReplyAction="http://tempuri.org/IDcfFacade/GetDectSystemsResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.DectSystem[]> GetDectSystemsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/CreateDectSystem", ReplyAction="http://tempuri.org/IDcfFacade/CreateDectSystemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/CreateDectSystemTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.DectSystem CreateDectSystem(IpPbx.Configuration.Model.Entities.DectSystem dectSystem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/CreateDectSystem", ReplyAction="http://tempuri.org/IDcfFacade/CreateDectSystemResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.DectSystem> CreateDectSystemAsync(IpPbx.Configuration.Model.Entities.DectSystem dectSystem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetDectSystem", ReplyAction="http://tempuri.org/IDcfFacade/GetDectSystemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetDectSystemTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.DectSystem GetDectSystem(int dectSystemId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetDectSystem", ReplyAction="http://tempuri.org/IDcfFacade/GetDectSystemResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.DectSystem> GetDectSystemAsync(int dectSystemId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/PutDectSystem", ReplyAction="http://tempuri.org/IDcfFacade/PutDectSystemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/PutDectSystemTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.DectSystem PutDectSystem(IpPbx.Configuration.Model.Entities.DectSystem dectSystem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/PutDectSystem", ReplyAction="http://tempuri.org/IDcfFacade/PutDectSystemResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.DectSystem> PutDectSystemAsync(IpPbx.Configuration.Model.Entities.DectSystem dectSystem);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/DeleteDectSystem", ReplyAction="http://tempuri.org/IDcfFacade/DeleteDectSystemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/DeleteDectSystemTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Entities.DectSystem DeleteDectSystem(int dectSystemId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/DeleteDectSystem", ReplyAction="http://tempuri.org/IDcfFacade/DeleteDectSystemResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.DectSystem> DeleteDectSystemAsync(int dectSystemId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/CreateDcfDevice", ReplyAction="http://tempuri.org/IDcfFacade/CreateDcfDeviceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/CreateDcfDeviceTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.DcfDeviceInfo CreateDcfDevice(IpPbx.Configuration.Model.Entities.UserDcfDevice dcfDevice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/CreateDcfDevice", ReplyAction="http://tempuri.org/IDcfFacade/CreateDcfDeviceResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.DcfDeviceInfo> CreateDcfDeviceAsync(IpPbx.Configuration.Model.Entities.UserDcfDevice dcfDevice);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/DeleteDcfDevice", ReplyAction="http://tempuri.org/IDcfFacade/DeleteDcfDeviceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/DeleteDcfDeviceTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool DeleteDcfDevice(string hardwareId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/DeleteDcfDevice", ReplyAction="http://tempuri.org/IDcfFacade/DeleteDcfDeviceResponse")]
        System.Threading.Tasks.Task<bool> DeleteDcfDeviceAsync(string hardwareId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetDcfDeviceInfo", ReplyAction="http://tempuri.org/IDcfFacade/GetDcfDeviceInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetDcfDeviceInfoTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.DcfDeviceInfo GetDcfDeviceInfo(string hardwareId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetDcfDeviceInfo", ReplyAction="http://tempuri.org/IDcfFacade/GetDcfDeviceInfoResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.DcfDeviceInfo> GetDcfDeviceInfoAsync(string hardwareId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetDcfDeviceInfos", ReplyAction="http://tempuri.org/IDcfFacade/GetDcfDeviceInfosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetDcfDeviceInfosTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        GetDcfDeviceInfosResponse GetDcfDeviceInfos(GetDcfDeviceInfosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetDcfDeviceInfos", ReplyAction="http://tempuri.org/IDcfFacade/GetDcfDeviceInfosResponse")]
        System.Threading.Tasks.Task<GetDcfDeviceInfosResponse> GetDcfDeviceInfosAsync(GetDcfDeviceInfosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/UpdateLdapConfiguration", ReplyAction="http://tempuri.org/IDcfFacade/UpdateLdapConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/UpdateLdapConfigurationTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void UpdateLdapConfiguration();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/UpdateLdapConfiguration", ReplyAction="http://tempuri.org/IDcfFacade/UpdateLdapConfigurationResponse")]
        System.Threading.Tasks.Task UpdateLdapConfigurationAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/OnOpenVpnServerSetup", ReplyAction="http://tempuri.org/IDcfFacade/OnOpenVpnServerSetupResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/OnOpenVpnServerSetupTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        OnOpenVpnServerSetupResponse OnOpenVpnServerSetup(OnOpenVpnServerSetupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/OnOpenVpnServerSetup", ReplyAction="http://tempuri.org/IDcfFacade/OnOpenVpnServerSetupResponse")]
        System.Threading.Tasks.Task<OnOpenVpnServerSetupResponse> OnOpenVpnServerSetupAsync(OnOpenVpnServerSetupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/OnOpenVpnServerUninstall", ReplyAction="http://tempuri.org/IDcfFacade/OnOpenVpnServerUninstallResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/OnOpenVpnServerUninstallTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool OnOpenVpnServerUninstall(bool deleteConfiguration);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/OnOpenVpnServerUninstall", ReplyAction="http://tempuri.org/IDcfFacade/OnOpenVpnServerUninstallResponse")]
        System.Threading.Tasks.Task<bool> OnOpenVpnServerUninstallAsync(bool deleteConfiguration);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/OnOpenVpnServerRenewal", ReplyAction="http://tempuri.org/IDcfFacade/OnOpenVpnServerRenewalResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/OnOpenVpnServerRenewalTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        OnOpenVpnServerRenewalResponse OnOpenVpnServerRenewal(OnOpenVpnServerRenewalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/OnOpenVpnServerRenewal", ReplyAction="http://tempuri.org/IDcfFacade/OnOpenVpnServerRenewalResponse")]
        System.Threading.Tasks.Task<OnOpenVpnServerRenewalResponse> OnOpenVpnServerRenewalAsync(OnOpenVpnServerRenewalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetOpenVpnServerState", ReplyAction="http://tempuri.org/IDcfFacade/GetOpenVpnServerStateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetOpenVpnServerStateTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        GetOpenVpnServerStateResponse GetOpenVpnServerState(GetOpenVpnServerStateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetOpenVpnServerState", ReplyAction="http://tempuri.org/IDcfFacade/GetOpenVpnServerStateResponse")]
        System.Threading.Tasks.Task<GetOpenVpnServerStateResponse> GetOpenVpnServerStateAsync(GetOpenVpnServerStateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/EnableRemote", ReplyAction="http://tempuri.org/IDcfFacade/EnableRemoteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/EnableRemoteTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Configuration.Model.Info.EnableRemoteOnDeviceResult EnableRemote(string hardwareId, bool value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/EnableRemote", ReplyAction="http://tempuri.org/IDcfFacade/EnableRemoteResponse")]
        System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.EnableRemoteOnDeviceResult> EnableRemoteAsync(string hardwareId, bool value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetServerAddress", ReplyAction="http://tempuri.org/IDcfFacade/GetServerAddressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDcfFacade/GetServerAddressTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        string GetServerAddress();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDcfFacade/GetServerAddress", ReplyAction="http://tempuri.org/IDcfFacade/GetServerAddressResponse")]
        System.Threading.Tasks.Task<string> GetServerAddressAsync();
    }
}
