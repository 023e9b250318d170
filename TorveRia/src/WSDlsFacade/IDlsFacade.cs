namespace TorveRia.WSDlsFacade {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WSDlsFacade.IDlsFacade")]
    public interface IDlsFacade {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/Ping", ReplyAction="http://tempuri.org/IDlsFacade/PingResponse")]
        void Ping();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/Ping", ReplyAction="http://tempuri.org/IDlsFacade/PingResponse")]
        System.Threading.Tasks.Task PingAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetSupportedClientVersions", ReplyAction="http://tempuri.org/IDlsFacade/GetSupportedClientVersionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/GetSupportedClientVersionsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetSupportedClientVersionsResult")]
        System.Collections.Generic.List<string> GetSupportedClientVersions();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetSupportedClientVersions", ReplyAction="http://tempuri.org/IDlsFacade/GetSupportedClientVersionsResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<string>> GetSupportedClientVersionsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetCurrentUserID", ReplyAction="http://tempuri.org/IDlsFacade/GetCurrentUserIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/GetCurrentUserIDTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetCurrentUserIDResult")]
        int GetCurrentUserID();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetCurrentUserID", ReplyAction="http://tempuri.org/IDlsFacade/GetCurrentUserIDResponse")]
        System.Threading.Tasks.Task<int> GetCurrentUserIDAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetCurrentUserName", ReplyAction="http://tempuri.org/IDlsFacade/GetCurrentUserNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/GetCurrentUserNameTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        GetCurrentUserNameResponse GetCurrentUserName(GetCurrentUserNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetCurrentUserName", ReplyAction="http://tempuri.org/IDlsFacade/GetCurrentUserNameResponse")]
        System.Threading.Tasks.Task<GetCurrentUserNameResponse> GetCurrentUserNameAsync(GetCurrentUserNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/CheckVersion", ReplyAction="http://tempuri.org/IDlsFacade/CheckVersionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/CheckVersionTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void CheckVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/CheckVersion", ReplyAction="http://tempuri.org/IDlsFacade/CheckVersionResponse")]
        System.Threading.Tasks.Task CheckVersionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/HasRole", ReplyAction="http://tempuri.org/IDlsFacade/HasRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/HasRoleTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="HasRoleResult")]
        bool HasRole(BuildInRoles role);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/HasRole", ReplyAction="http://tempuri.org/IDlsFacade/HasRoleResponse")]
        System.Threading.Tasks.Task<bool> HasRoleAsync(BuildInRoles role);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetPossibleIpPbxUserNames", ReplyAction="http://tempuri.org/IDlsFacade/GetPossibleIpPbxUserNamesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/GetPossibleIpPbxUserNamesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetPossibleIpPbxUserNamesResult")]
        System.Collections.Generic.List<string> GetPossibleIpPbxUserNames();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetPossibleIpPbxUserNames", ReplyAction="http://tempuri.org/IDlsFacade/GetPossibleIpPbxUserNamesResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<string>> GetPossibleIpPbxUserNamesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetServerRequestTimeOut", ReplyAction="http://tempuri.org/IDlsFacade/GetServerRequestTimeOutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/GetServerRequestTimeOutTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetServerRequestTimeOutResult")]
        System.TimeSpan GetServerRequestTimeOut();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetServerRequestTimeOut", ReplyAction="http://tempuri.org/IDlsFacade/GetServerRequestTimeOutResponse")]
        System.Threading.Tasks.Task<System.TimeSpan> GetServerRequestTimeOutAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/CreateNewTerminalId", ReplyAction="http://tempuri.org/IDlsFacade/CreateNewTerminalIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/CreateNewTerminalIdTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CreateNewTerminalIdResult")]
        IpPbx.Cloud.Configuration.Model.DlsDeviceInfo CreateNewTerminalId(System.Nullable<int> tenantId, System.Nullable<int> userId, string macAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/CreateNewTerminalId", ReplyAction="http://tempuri.org/IDlsFacade/CreateNewTerminalIdResponse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.DlsDeviceInfo> CreateNewTerminalIdAsync(System.Nullable<int> tenantId, System.Nullable<int> userId, string macAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/DeleteDlsDeviceByTerminalId", ReplyAction="http://tempuri.org/IDlsFacade/DeleteDlsDeviceByTerminalIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/DeleteDlsDeviceByTerminalIdTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeleteDlsDeviceByTerminalIdResult")]
        bool DeleteDlsDeviceByTerminalId(int tenantId, string terminalId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/DeleteDlsDeviceByTerminalId", ReplyAction="http://tempuri.org/IDlsFacade/DeleteDlsDeviceByTerminalIdResponse")]
        System.Threading.Tasks.Task<bool> DeleteDlsDeviceByTerminalIdAsync(int tenantId, string terminalId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/DeleteDlsDeviceByMacAddress", ReplyAction="http://tempuri.org/IDlsFacade/DeleteDlsDeviceByMacAddressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/DeleteDlsDeviceByMacAddressTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeleteDlsDeviceByMacAddressResult")]
        bool DeleteDlsDeviceByMacAddress(int tenantId, string macAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/DeleteDlsDeviceByMacAddress", ReplyAction="http://tempuri.org/IDlsFacade/DeleteDlsDeviceByMacAddressResponse")]
        System.Threading.Tasks.Task<bool> DeleteDlsDeviceByMacAddressAsync(int tenantId, string macAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetDeviceInfos", ReplyAction="http://tempuri.org/IDlsFacade/GetDeviceInfosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/GetDeviceInfosTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetDeviceInfosResult")]
        System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.DlsDeviceInfo> GetDeviceInfos(System.Nullable<int> tenantId, System.Nullable<int> userId, System.Nullable<IpPbx.Cloud.Configuration.Model.DlsDeviceInfoFilter> filter, string filterValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetDeviceInfos", ReplyAction="http://tempuri.org/IDlsFacade/GetDeviceInfosResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.DlsDeviceInfo>> GetDeviceInfosAsync(System.Nullable<int> tenantId, System.Nullable<int> userId, System.Nullable<IpPbx.Cloud.Configuration.Model.DlsDeviceInfoFilter> filter, string filterValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/SetSntpServer", ReplyAction="http://tempuri.org/IDlsFacade/SetSntpServerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/SetSntpServerTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetSntpServer(string sntpServer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/SetSntpServer", ReplyAction="http://tempuri.org/IDlsFacade/SetSntpServerResponse")]
        System.Threading.Tasks.Task SetSntpServerAsync(string sntpServer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/PutDlsDeviceAction", ReplyAction="http://tempuri.org/IDlsFacade/PutDlsDeviceActionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/PutDlsDeviceActionTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PutDlsDeviceActionResult")]
        IpPbx.Cloud.Configuration.Model.DlsDeviceInfo PutDlsDeviceAction(System.Nullable<int> tenantId, System.Nullable<int> userId, string macAddress, IpPbx.Cloud.Configuration.Model.DlsDeviceAction action);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/PutDlsDeviceAction", ReplyAction="http://tempuri.org/IDlsFacade/PutDlsDeviceActionResponse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.DlsDeviceInfo> PutDlsDeviceActionAsync(System.Nullable<int> tenantId, System.Nullable<int> userId, string macAddress, IpPbx.Cloud.Configuration.Model.DlsDeviceAction action);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/UpdateDlsDevice", ReplyAction="http://tempuri.org/IDlsFacade/UpdateDlsDeviceResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/UpdateDlsDeviceTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateDlsDeviceResult")]
        IpPbx.Cloud.Configuration.Model.DlsDeviceInfo UpdateDlsDevice(int tenantId, string macAddress, string terminalId, IpPbx.Cloud.Configuration.Model.Parameter.UpdateDlsDeviceParameters parameters);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/UpdateDlsDevice", ReplyAction="http://tempuri.org/IDlsFacade/UpdateDlsDeviceResponse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.DlsDeviceInfo> UpdateDlsDeviceAsync(int tenantId, string macAddress, string terminalId, IpPbx.Cloud.Configuration.Model.Parameter.UpdateDlsDeviceParameters parameters);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetDlsDeviceInfosWithoutCurrentClientCertificate", ReplyAction="http://tempuri.org/IDlsFacade/GetDlsDeviceInfosWithoutCurrentClientCertificateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/GetDlsDeviceInfosWithoutCurrentClientCertificateTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetDlsDeviceInfosWithoutCurrentClientCertificateResult")]
        System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.DlsDeviceInfo> GetDlsDeviceInfosWithoutCurrentClientCertificate(int tenantId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetDlsDeviceInfosWithoutCurrentClientCertificate", ReplyAction="http://tempuri.org/IDlsFacade/GetDlsDeviceInfosWithoutCurrentClientCertificateResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.DlsDeviceInfo>> GetDlsDeviceInfosWithoutCurrentClientCertificateAsync(int tenantId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/MoveDlsDeviceToUser", ReplyAction="http://tempuri.org/IDlsFacade/MoveDlsDeviceToUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/MoveDlsDeviceToUserTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void MoveDlsDeviceToUser(int userId, string macAddress, int destUserId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/MoveDlsDeviceToUser", ReplyAction="http://tempuri.org/IDlsFacade/MoveDlsDeviceToUserResponse")]
        System.Threading.Tasks.Task MoveDlsDeviceToUserAsync(int userId, string macAddress, int destUserId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/UpdateDlsDeviceByUserId", ReplyAction="http://tempuri.org/IDlsFacade/UpdateDlsDeviceByUserIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/UpdateDlsDeviceByUserIdTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void UpdateDlsDeviceByUserId(int userId, string macAddress, IpPbx.Cloud.Configuration.Model.DlsKeyModule keyModule1, IpPbx.Cloud.Configuration.Model.DlsKeyModule keyModule2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/UpdateDlsDeviceByUserId", ReplyAction="http://tempuri.org/IDlsFacade/UpdateDlsDeviceByUserIdResponse")]
        System.Threading.Tasks.Task UpdateDlsDeviceByUserIdAsync(int userId, string macAddress, IpPbx.Cloud.Configuration.Model.DlsKeyModule keyModule1, IpPbx.Cloud.Configuration.Model.DlsKeyModule keyModule2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetPhoneKeyFunctions", ReplyAction="http://tempuri.org/IDlsFacade/GetPhoneKeyFunctionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/GetPhoneKeyFunctionsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetPhoneKeyFunctionsResult")]
        System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Info.DlsPhoneKeyFunctionInfo> GetPhoneKeyFunctions(string culture, string phoneId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetPhoneKeyFunctions", ReplyAction="http://tempuri.org/IDlsFacade/GetPhoneKeyFunctionsResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Info.DlsPhoneKeyFunctionInfo>> GetPhoneKeyFunctionsAsync(string culture, string phoneId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetPhoneKeys", ReplyAction="http://tempuri.org/IDlsFacade/GetPhoneKeysResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/GetPhoneKeysTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetPhoneKeysResult")]
        System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.UserDlsPhoneKey> GetPhoneKeys(int userId, string macAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetPhoneKeys", ReplyAction="http://tempuri.org/IDlsFacade/GetPhoneKeysResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.UserDlsPhoneKey>> GetPhoneKeysAsync(int userId, string macAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetPhoneKey", ReplyAction="http://tempuri.org/IDlsFacade/GetPhoneKeyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/GetPhoneKeyTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetPhoneKeyResult")]
        IpPbx.Cloud.Configuration.Model.UserDlsPhoneKey GetPhoneKey(int userId, string macAddress, int keyModule, int keyIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetPhoneKey", ReplyAction="http://tempuri.org/IDlsFacade/GetPhoneKeyResponse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.UserDlsPhoneKey> GetPhoneKeyAsync(int userId, string macAddress, int keyModule, int keyIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/PutPhoneKey", ReplyAction="http://tempuri.org/IDlsFacade/PutPhoneKeyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/PutPhoneKeyTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PutPhoneKeyResult")]
        bool PutPhoneKey(int userId, string macAddress, IpPbx.Cloud.Configuration.Model.UserDlsPhoneKey keyConfig);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/PutPhoneKey", ReplyAction="http://tempuri.org/IDlsFacade/PutPhoneKeyResponse")]
        System.Threading.Tasks.Task<bool> PutPhoneKeyAsync(int userId, string macAddress, IpPbx.Cloud.Configuration.Model.UserDlsPhoneKey keyConfig);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/DeletePhoneKey", ReplyAction="http://tempuri.org/IDlsFacade/DeletePhoneKeyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/DeletePhoneKeyTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeletePhoneKeyResult")]
        bool DeletePhoneKey(int userId, string macAddress, IpPbx.Cloud.Configuration.Model.UserDlsPhoneKey keyConfig);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/DeletePhoneKey", ReplyAction="http://tempuri.org/IDlsFacade/DeletePhoneKeyResponse")]
        System.Threading.Tasks.Task<bool> DeletePhoneKeyAsync(int userId, string macAddress, IpPbx.Cloud.Configuration.Model.UserDlsPhoneKey keyConfig);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/SetMacAddress", ReplyAction="http://tempuri.org/IDlsFacade/SetMacAddressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/SetMacAddressTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetMacAddress(int userId, string terminalId, string macAddress, bool resetSecureModePin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/SetMacAddress", ReplyAction="http://tempuri.org/IDlsFacade/SetMacAddressResponse")]
        System.Threading.Tasks.Task SetMacAddressAsync(int userId, string terminalId, string macAddress, bool resetSecureModePin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/SetRetryCount", ReplyAction="http://tempuri.org/IDlsFacade/SetRetryCountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/SetRetryCountTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetRetryCount(int userId, string macAddress, int retryCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/SetRetryCount", ReplyAction="http://tempuri.org/IDlsFacade/SetRetryCountResponse")]
        System.Threading.Tasks.Task SetRetryCountAsync(int userId, string macAddress, int retryCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/SetFirmwareInfo", ReplyAction="http://tempuri.org/IDlsFacade/SetFirmwareInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/SetFirmwareInfoTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetFirmwareInfo(int userId, string macAddress, string phoneId, string firmwareVersion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/SetFirmwareInfo", ReplyAction="http://tempuri.org/IDlsFacade/SetFirmwareInfoResponse")]
        System.Threading.Tasks.Task SetFirmwareInfoAsync(int userId, string macAddress, string phoneId, string firmwareVersion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/SetFileModificationDate", ReplyAction="http://tempuri.org/IDlsFacade/SetFileModificationDateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/SetFileModificationDateTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetFileModificationDate(int userId, string macAddress, string phoneId, System.Nullable<System.DateTime> modificationDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/SetFileModificationDate", ReplyAction="http://tempuri.org/IDlsFacade/SetFileModificationDateResponse")]
        System.Threading.Tasks.Task SetFileModificationDateAsync(int userId, string macAddress, string phoneId, System.Nullable<System.DateTime> modificationDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/SetDlsCertificateThumbrpints", ReplyAction="http://tempuri.org/IDlsFacade/SetDlsCertificateThumbrpintsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/SetDlsCertificateThumbrpintsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetDlsCertificateThumbrpints(int userId, string macAddress, string rootThumbprint, string spareRootThumbprint, string clientThumbprint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/SetDlsCertificateThumbrpints", ReplyAction="http://tempuri.org/IDlsFacade/SetDlsCertificateThumbrpintsResponse")]
        System.Threading.Tasks.Task SetDlsCertificateThumbrpintsAsync(int userId, string macAddress, string rootThumbprint, string spareRootThumbprint, string clientThumbprint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/SetHttpsRootCertificateThumbrpint", ReplyAction="http://tempuri.org/IDlsFacade/SetHttpsRootCertificateThumbrpintResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/SetHttpsRootCertificateThumbrpintTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetHttpsRootCertificateThumbrpint(int userId, string macAddress, string thumbprint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/SetHttpsRootCertificateThumbrpint", ReplyAction="http://tempuri.org/IDlsFacade/SetHttpsRootCertificateThumbrpintResponse")]
        System.Threading.Tasks.Task SetHttpsRootCertificateThumbrpintAsync(int userId, string macAddress, string thumbprint);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/PutDlsDeviceStatus", ReplyAction="http://tempuri.org/IDlsFacade/PutDlsDeviceStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/PutDlsDeviceStatusTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PutDlsDeviceStatusResult")]
        IpPbx.Cloud.Configuration.Model.DlsUserDeviceConfiguration PutDlsDeviceStatus(int userId, string macAddress, int state);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/PutDlsDeviceStatus", ReplyAction="http://tempuri.org/IDlsFacade/PutDlsDeviceStatusResponse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.DlsUserDeviceConfiguration> PutDlsDeviceStatusAsync(int userId, string macAddress, int state);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetDlsDeviceConfigurationByTerminalId", ReplyAction="http://tempuri.org/IDlsFacade/GetDlsDeviceConfigurationByTerminalIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/GetDlsDeviceConfigurationByTerminalIdTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetDlsDeviceConfigurationByTerminalIdResult")]
        IpPbx.Cloud.Configuration.Model.DlsUserDeviceConfiguration GetDlsDeviceConfigurationByTerminalId(int tenantId, string terminalId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetDlsDeviceConfigurationByTerminalId", ReplyAction="http://tempuri.org/IDlsFacade/GetDlsDeviceConfigurationByTerminalIdResponse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.DlsUserDeviceConfiguration> GetDlsDeviceConfigurationByTerminalIdAsync(int tenantId, string terminalId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetDlsDeviceConfigurationByMacAddress", ReplyAction="http://tempuri.org/IDlsFacade/GetDlsDeviceConfigurationByMacAddressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/GetDlsDeviceConfigurationByMacAddressTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetDlsDeviceConfigurationByMacAddressResult")]
        IpPbx.Cloud.Configuration.Model.DlsUserDeviceConfiguration GetDlsDeviceConfigurationByMacAddress(int tenantId, string macAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetDlsDeviceConfigurationByMacAddress", ReplyAction="http://tempuri.org/IDlsFacade/GetDlsDeviceConfigurationByMacAddressResponse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.DlsUserDeviceConfiguration> GetDlsDeviceConfigurationByMacAddressAsync(int tenantId, string macAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetDlsDevicePhoneKeyConfigurationByMacAddress", ReplyAction="http://tempuri.org/IDlsFacade/GetDlsDevicePhoneKeyConfigurationByMacAddressResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/GetDlsDevicePhoneKeyConfigurationByMacAddressTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetDlsDevicePhoneKeyConfigurationByMacAddressResult")]
        System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.DlsDevicePhoneKeyConfiguration> GetDlsDevicePhoneKeyConfigurationByMacAddress(int tenantId, string macAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetDlsDevicePhoneKeyConfigurationByMacAddress", ReplyAction="http://tempuri.org/IDlsFacade/GetDlsDevicePhoneKeyConfigurationByMacAddressResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.DlsDevicePhoneKeyConfiguration>> GetDlsDevicePhoneKeyConfigurationByMacAddressAsync(int tenantId, string macAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/SetLastPhoneKeyDeploymentDate", ReplyAction="http://tempuri.org/IDlsFacade/SetLastPhoneKeyDeploymentDateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/SetLastPhoneKeyDeploymentDateTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetLastPhoneKeyDeploymentDate(int userId, string macAddress, System.Nullable<System.DateTime> modificationDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/SetLastPhoneKeyDeploymentDate", ReplyAction="http://tempuri.org/IDlsFacade/SetLastPhoneKeyDeploymentDateResponse")]
        System.Threading.Tasks.Task SetLastPhoneKeyDeploymentDateAsync(int userId, string macAddress, System.Nullable<System.DateTime> modificationDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/PutSipCredentials", ReplyAction="http://tempuri.org/IDlsFacade/PutSipCredentialsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/PutSipCredentialsTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void PutSipCredentials(int userId, string macAddress, string sipUserId, string sipUserName, string sipPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/PutSipCredentials", ReplyAction="http://tempuri.org/IDlsFacade/PutSipCredentialsResponse")]
        System.Threading.Tasks.Task PutSipCredentialsAsync(int userId, string macAddress, string sipUserId, string sipUserName, string sipPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetServerCertificate", ReplyAction="http://tempuri.org/IDlsFacade/GetServerCertificateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/GetServerCertificateTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        GetServerCertificateResponse GetServerCertificate(GetServerCertificateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetServerCertificate", ReplyAction="http://tempuri.org/IDlsFacade/GetServerCertificateResponse")]
        System.Threading.Tasks.Task<GetServerCertificateResponse> GetServerCertificateAsync(GetServerCertificateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetRootCertificates", ReplyAction="http://tempuri.org/IDlsFacade/GetRootCertificatesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/GetRootCertificatesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        GetRootCertificatesResponse GetRootCertificates(GetRootCertificatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetRootCertificates", ReplyAction="http://tempuri.org/IDlsFacade/GetRootCertificatesResponse")]
        System.Threading.Tasks.Task<GetRootCertificatesResponse> GetRootCertificatesAsync(GetRootCertificatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetClientCertificate", ReplyAction="http://tempuri.org/IDlsFacade/GetClientCertificateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/GetClientCertificateTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        GetClientCertificateResponse GetClientCertificate(GetClientCertificateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetClientCertificate", ReplyAction="http://tempuri.org/IDlsFacade/GetClientCertificateResponse")]
        System.Threading.Tasks.Task<GetClientCertificateResponse> GetClientCertificateAsync(GetClientCertificateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/SetHttpsRootCertificate", ReplyAction="http://tempuri.org/IDlsFacade/SetHttpsRootCertificateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/SetHttpsRootCertificateTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetHttpsRootCertificate(byte[] certificate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/SetHttpsRootCertificate", ReplyAction="http://tempuri.org/IDlsFacade/SetHttpsRootCertificateResponse")]
        System.Threading.Tasks.Task SetHttpsRootCertificateAsync(byte[] certificate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetHttpsRootCertificate", ReplyAction="http://tempuri.org/IDlsFacade/GetHttpsRootCertificateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/GetHttpsRootCertificateTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        GetHttpsRootCertificateResponse GetHttpsRootCertificate(GetHttpsRootCertificateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetHttpsRootCertificate", ReplyAction="http://tempuri.org/IDlsFacade/GetHttpsRootCertificateResponse")]
        System.Threading.Tasks.Task<GetHttpsRootCertificateResponse> GetHttpsRootCertificateAsync(GetHttpsRootCertificateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetUserDateTimeOffset", ReplyAction="http://tempuri.org/IDlsFacade/GetUserDateTimeOffsetResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/GetUserDateTimeOffsetTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        GetUserDateTimeOffsetResponse GetUserDateTimeOffset(GetUserDateTimeOffsetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetUserDateTimeOffset", ReplyAction="http://tempuri.org/IDlsFacade/GetUserDateTimeOffsetResponse")]
        System.Threading.Tasks.Task<GetUserDateTimeOffsetResponse> GetUserDateTimeOffsetAsync(GetUserDateTimeOffsetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetFirmwareEntries", ReplyAction="http://tempuri.org/IDlsFacade/GetFirmwareEntriesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/GetFirmwareEntriesTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetFirmwareEntriesResult")]
        System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Firmware> GetFirmwareEntries(string phoneId, IpPbx.Cloud.Configuration.Model.FirmwareFileType fileType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetFirmwareEntries", ReplyAction="http://tempuri.org/IDlsFacade/GetFirmwareEntriesResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Firmware>> GetFirmwareEntriesAsync(string phoneId, IpPbx.Cloud.Configuration.Model.FirmwareFileType fileType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetFirmwareFile", ReplyAction="http://tempuri.org/IDlsFacade/GetFirmwareFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/GetFirmwareFileTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetFirmwareFileResult")]
        IpPbx.Cloud.Configuration.Model.DlsFirmwareFile GetFirmwareFile(string phoneId, IpPbx.Cloud.Configuration.Model.FirmwareFileType fileType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetFirmwareFile", ReplyAction="http://tempuri.org/IDlsFacade/GetFirmwareFileResponse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.DlsFirmwareFile> GetFirmwareFileAsync(string phoneId, IpPbx.Cloud.Configuration.Model.FirmwareFileType fileType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/PutDlsFirmwareEntry", ReplyAction="http://tempuri.org/IDlsFacade/PutDlsFirmwareEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/PutDlsFirmwareEntryTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="PutDlsFirmwareEntryResult")]
        bool PutDlsFirmwareEntry(IpPbx.Cloud.Configuration.Model.Firmware firmware);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/PutDlsFirmwareEntry", ReplyAction="http://tempuri.org/IDlsFacade/PutDlsFirmwareEntryResponse")]
        System.Threading.Tasks.Task<bool> PutDlsFirmwareEntryAsync(IpPbx.Cloud.Configuration.Model.Firmware firmware);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/DeleteDlsFirmwareEntry", ReplyAction="http://tempuri.org/IDlsFacade/DeleteDlsFirmwareEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/DeleteDlsFirmwareEntryTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeleteDlsFirmwareEntryResult")]
        bool DeleteDlsFirmwareEntry(string phoneId, IpPbx.Cloud.Configuration.Model.FirmwareFileType fileType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/DeleteDlsFirmwareEntry", ReplyAction="http://tempuri.org/IDlsFacade/DeleteDlsFirmwareEntryResponse")]
        System.Threading.Tasks.Task<bool> DeleteDlsFirmwareEntryAsync(string phoneId, IpPbx.Cloud.Configuration.Model.FirmwareFileType fileType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetSntpServer", ReplyAction="http://tempuri.org/IDlsFacade/GetSntpServerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/GetSntpServerTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetSntpServerResult")]
        string GetSntpServer();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetSntpServer", ReplyAction="http://tempuri.org/IDlsFacade/GetSntpServerResponse")]
        System.Threading.Tasks.Task<string> GetSntpServerAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetFirmwareUri", ReplyAction="http://tempuri.org/IDlsFacade/GetFirmwareUriResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/GetFirmwareUriTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetFirmwareUriResult")]
        string GetFirmwareUri();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/GetFirmwareUri", ReplyAction="http://tempuri.org/IDlsFacade/GetFirmwareUriResponse")]
        System.Threading.Tasks.Task<string> GetFirmwareUriAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/SetFirmwareUri", ReplyAction="http://tempuri.org/IDlsFacade/SetFirmwareUriResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IDlsFacade/SetFirmwareUriTExceptionFault", Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void SetFirmwareUri(string uri);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDlsFacade/SetFirmwareUri", ReplyAction="http://tempuri.org/IDlsFacade/SetFirmwareUriResponse")]
        System.Threading.Tasks.Task SetFirmwareUriAsync(string uri);
    }
}
