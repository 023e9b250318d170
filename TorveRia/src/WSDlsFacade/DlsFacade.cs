namespace TorveRia.WSDlsFacade {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserDateTimeOffsetResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetUserDateTimeOffsetResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool GetUserDateTimeOffsetResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int standardOffsetInMinutes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int dlstOffsetInMinutes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool dlst;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string culture;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string timeZoneId;
        
        public GetUserDateTimeOffsetResponse() {
        }
        
        public GetUserDateTimeOffsetResponse(bool GetUserDateTimeOffsetResult, int standardOffsetInMinutes, int dlstOffsetInMinutes, bool dlst, string culture, string timeZoneId) {
            this.GetUserDateTimeOffsetResult = GetUserDateTimeOffsetResult;
            this.standardOffsetInMinutes = standardOffsetInMinutes;
            this.dlstOffsetInMinutes = dlstOffsetInMinutes;
            this.dlst = dlst;
            this.culture = culture;
            this.timeZoneId = timeZoneId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DlsFacadeClient : System.ServiceModel.ClientBase<IDlsFacade>, IDlsFacade {
        
        public DlsFacadeClient() {
        }
        
        public DlsFacadeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DlsFacadeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DlsFacadeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DlsFacadeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void Ping() {
            base.Channel.Ping();
        }
        
        public System.Threading.Tasks.Task PingAsync() {
            return base.Channel.PingAsync();
        }
        
        public System.Collections.Generic.List<string> GetSupportedClientVersions() {
            return base.Channel.GetSupportedClientVersions();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<string>> GetSupportedClientVersionsAsync() {
            return base.Channel.GetSupportedClientVersionsAsync();
        }
        
        public int GetCurrentUserID() {
            return base.Channel.GetCurrentUserID();
        }
        
        public System.Threading.Tasks.Task<int> GetCurrentUserIDAsync() {
            return base.Channel.GetCurrentUserIDAsync();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveRia.WSDlsFacade.GetCurrentUserNameResponse IDlsFacade.GetCurrentUserName(TorveRia.WSDlsFacade.GetCurrentUserNameRequest request) {
            return base.Channel.GetCurrentUserName(request);
        }
        
        public int GetCurrentUserName(out string UserName) {
            TorveRia.WSDlsFacade.GetCurrentUserNameRequest inValue = new TorveRia.WSDlsFacade.GetCurrentUserNameRequest();
            TorveRia.WSDlsFacade.GetCurrentUserNameResponse retVal = ((TorveRia.WSDlsFacade.IDlsFacade)(this)).GetCurrentUserName(inValue);
            UserName = retVal.UserName;
            return retVal.GetCurrentUserNameResult;
        }
        
        public System.Threading.Tasks.Task<TorveRia.WSDlsFacade.GetCurrentUserNameResponse> GetCurrentUserNameAsync(TorveRia.WSDlsFacade.GetCurrentUserNameRequest request) {
            return base.Channel.GetCurrentUserNameAsync(request);
        }
        
        public void CheckVersion() {
            base.Channel.CheckVersion();
        }
        
        public System.Threading.Tasks.Task CheckVersionAsync() {
            return base.Channel.CheckVersionAsync();
        }
        
        public bool HasRole(BuildInRoles role) {
            return base.Channel.HasRole(role);
        }
        
        public System.Threading.Tasks.Task<bool> HasRoleAsync(BuildInRoles role) {
            return base.Channel.HasRoleAsync(role);
        }
        
        public System.Collections.Generic.List<string> GetPossibleIpPbxUserNames() {
            return base.Channel.GetPossibleIpPbxUserNames();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<string>> GetPossibleIpPbxUserNamesAsync() {
            return base.Channel.GetPossibleIpPbxUserNamesAsync();
        }
        
        public System.TimeSpan GetServerRequestTimeOut() {
            return base.Channel.GetServerRequestTimeOut();
        }
        
        public System.Threading.Tasks.Task<System.TimeSpan> GetServerRequestTimeOutAsync() {
            return base.Channel.GetServerRequestTimeOutAsync();
        }
        
        public IpPbx.Cloud.Configuration.Model.DlsDeviceInfo CreateNewTerminalId(System.Nullable<int> tenantId, System.Nullable<int> userId, string macAddress) {
            return base.Channel.CreateNewTerminalId(tenantId, userId, macAddress);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.DlsDeviceInfo> CreateNewTerminalIdAsync(System.Nullable<int> tenantId, System.Nullable<int> userId, string macAddress) {
            return base.Channel.CreateNewTerminalIdAsync(tenantId, userId, macAddress);
        }
        
        public bool DeleteDlsDeviceByTerminalId(int tenantId, string terminalId) {
            return base.Channel.DeleteDlsDeviceByTerminalId(tenantId, terminalId);
        }
        
        public System.Threading.Tasks.Task<bool> DeleteDlsDeviceByTerminalIdAsync(int tenantId, string terminalId) {
            return base.Channel.DeleteDlsDeviceByTerminalIdAsync(tenantId, terminalId);
        }
        
        public bool DeleteDlsDeviceByMacAddress(int tenantId, string macAddress) {
            return base.Channel.DeleteDlsDeviceByMacAddress(tenantId, macAddress);
        }
        
        public System.Threading.Tasks.Task<bool> DeleteDlsDeviceByMacAddressAsync(int tenantId, string macAddress) {
            return base.Channel.DeleteDlsDeviceByMacAddressAsync(tenantId, macAddress);
        }
        
        public System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.DlsDeviceInfo> GetDeviceInfos(System.Nullable<int> tenantId, System.Nullable<int> userId, System.Nullable<IpPbx.Cloud.Configuration.Model.DlsDeviceInfoFilter> filter, string filterValue) {
            return base.Channel.GetDeviceInfos(tenantId, userId, filter, filterValue);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.DlsDeviceInfo>> GetDeviceInfosAsync(System.Nullable<int> tenantId, System.Nullable<int> userId, System.Nullable<IpPbx.Cloud.Configuration.Model.DlsDeviceInfoFilter> filter, string filterValue) {
            return base.Channel.GetDeviceInfosAsync(tenantId, userId, filter, filterValue);
        }
        
        public void SetSntpServer(string sntpServer) {
            base.Channel.SetSntpServer(sntpServer);
        }
        
        public System.Threading.Tasks.Task SetSntpServerAsync(string sntpServer) {
            return base.Channel.SetSntpServerAsync(sntpServer);
        }
        
        public IpPbx.Cloud.Configuration.Model.DlsDeviceInfo PutDlsDeviceAction(System.Nullable<int> tenantId, System.Nullable<int> userId, string macAddress, IpPbx.Cloud.Configuration.Model.DlsDeviceAction action) {
            return base.Channel.PutDlsDeviceAction(tenantId, userId, macAddress, action);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.DlsDeviceInfo> PutDlsDeviceActionAsync(System.Nullable<int> tenantId, System.Nullable<int> userId, string macAddress, IpPbx.Cloud.Configuration.Model.DlsDeviceAction action) {
            return base.Channel.PutDlsDeviceActionAsync(tenantId, userId, macAddress, action);
        }

        public IpPbx.Cloud.Configuration.Model.DlsDeviceInfo UpdateDlsDevice(int tenantId, string macAddress, string terminalId, IpPbx.Cloud.Configuration.Model.Parameter.UpdateDlsDeviceParameters parameters)
        {
            return base.Channel.UpdateDlsDevice(tenantId, macAddress, terminalId, parameters);
        }

        public System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.DlsDeviceInfo> UpdateDlsDeviceAsync(int tenantId, string macAddress, string terminalId, IpPbx.Cloud.Configuration.Model.Parameter.UpdateDlsDeviceParameters parameters)
        {
            return base.Channel.UpdateDlsDeviceAsync(tenantId, macAddress, terminalId, parameters);
        }
        
        public System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.DlsDeviceInfo> GetDlsDeviceInfosWithoutCurrentClientCertificate(int tenantId) {
            return base.Channel.GetDlsDeviceInfosWithoutCurrentClientCertificate(tenantId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.DlsDeviceInfo>> GetDlsDeviceInfosWithoutCurrentClientCertificateAsync(int tenantId) {
            return base.Channel.GetDlsDeviceInfosWithoutCurrentClientCertificateAsync(tenantId);
        }
        
        public void MoveDlsDeviceToUser(int userId, string macAddress, int destUserId) {
            base.Channel.MoveDlsDeviceToUser(userId, macAddress, destUserId);
        }
        
        public System.Threading.Tasks.Task MoveDlsDeviceToUserAsync(int userId, string macAddress, int destUserId) {
            return base.Channel.MoveDlsDeviceToUserAsync(userId, macAddress, destUserId);
        }
        
        public void UpdateDlsDeviceByUserId(int userId, string macAddress, IpPbx.Cloud.Configuration.Model.DlsKeyModule keyModule1, IpPbx.Cloud.Configuration.Model.DlsKeyModule keyModule2) {
            base.Channel.UpdateDlsDeviceByUserId(userId, macAddress, keyModule1, keyModule2);
        }
        
        public System.Threading.Tasks.Task UpdateDlsDeviceByUserIdAsync(int userId, string macAddress, IpPbx.Cloud.Configuration.Model.DlsKeyModule keyModule1, IpPbx.Cloud.Configuration.Model.DlsKeyModule keyModule2) {
            return base.Channel.UpdateDlsDeviceByUserIdAsync(userId, macAddress, keyModule1, keyModule2);
        }
        
        public System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Info.DlsPhoneKeyFunctionInfo> GetPhoneKeyFunctions(string culture, string phoneId) {
            return base.Channel.GetPhoneKeyFunctions(culture, phoneId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Info.DlsPhoneKeyFunctionInfo>> GetPhoneKeyFunctionsAsync(string culture, string phoneId) {
            return base.Channel.GetPhoneKeyFunctionsAsync(culture, phoneId);
        }
        
        public System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.UserDlsPhoneKey> GetPhoneKeys(int userId, string macAddress) {
            return base.Channel.GetPhoneKeys(userId, macAddress);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.UserDlsPhoneKey>> GetPhoneKeysAsync(int userId, string macAddress) {
            return base.Channel.GetPhoneKeysAsync(userId, macAddress);
        }
        
        public IpPbx.Cloud.Configuration.Model.UserDlsPhoneKey GetPhoneKey(int userId, string macAddress, int keyModule, int keyIndex) {
            return base.Channel.GetPhoneKey(userId, macAddress, keyModule, keyIndex);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.UserDlsPhoneKey> GetPhoneKeyAsync(int userId, string macAddress, int keyModule, int keyIndex) {
            return base.Channel.GetPhoneKeyAsync(userId, macAddress, keyModule, keyIndex);
        }
        
        public bool PutPhoneKey(int userId, string macAddress, IpPbx.Cloud.Configuration.Model.UserDlsPhoneKey keyConfig) {
            return base.Channel.PutPhoneKey(userId, macAddress, keyConfig);
        }
        
        public System.Threading.Tasks.Task<bool> PutPhoneKeyAsync(int userId, string macAddress, IpPbx.Cloud.Configuration.Model.UserDlsPhoneKey keyConfig) {
            return base.Channel.PutPhoneKeyAsync(userId, macAddress, keyConfig);
        }
        
        public bool DeletePhoneKey(int userId, string macAddress, IpPbx.Cloud.Configuration.Model.UserDlsPhoneKey keyConfig) {
            return base.Channel.DeletePhoneKey(userId, macAddress, keyConfig);
        }
        
        public System.Threading.Tasks.Task<bool> DeletePhoneKeyAsync(int userId, string macAddress, IpPbx.Cloud.Configuration.Model.UserDlsPhoneKey keyConfig) {
            return base.Channel.DeletePhoneKeyAsync(userId, macAddress, keyConfig);
        }
        
        public void SetMacAddress(int userId, string terminalId, string macAddress, bool resetSecureModePin) {
            base.Channel.SetMacAddress(userId, terminalId, macAddress, resetSecureModePin);
        }
        
        public System.Threading.Tasks.Task SetMacAddressAsync(int userId, string terminalId, string macAddress, bool resetSecureModePin) {
            return base.Channel.SetMacAddressAsync(userId, terminalId, macAddress, resetSecureModePin);
        }
        
        public void SetRetryCount(int userId, string macAddress, int retryCount) {
            base.Channel.SetRetryCount(userId, macAddress, retryCount);
        }
        
        public System.Threading.Tasks.Task SetRetryCountAsync(int userId, string macAddress, int retryCount) {
            return base.Channel.SetRetryCountAsync(userId, macAddress, retryCount);
        }
        
        public void SetFirmwareInfo(int userId, string macAddress, string phoneId, string firmwareVersion) {
            base.Channel.SetFirmwareInfo(userId, macAddress, phoneId, firmwareVersion);
        }
        
        public System.Threading.Tasks.Task SetFirmwareInfoAsync(int userId, string macAddress, string phoneId, string firmwareVersion) {
            return base.Channel.SetFirmwareInfoAsync(userId, macAddress, phoneId, firmwareVersion);
        }
        
        public void SetFileModificationDate(int userId, string macAddress, string phoneId, System.Nullable<System.DateTime> modificationDate) {
            base.Channel.SetFileModificationDate(userId, macAddress, phoneId, modificationDate);
        }
        
        public System.Threading.Tasks.Task SetFileModificationDateAsync(int userId, string macAddress, string phoneId, System.Nullable<System.DateTime> modificationDate) {
            return base.Channel.SetFileModificationDateAsync(userId, macAddress, phoneId, modificationDate);
        }
        
        public void SetDlsCertificateThumbrpints(int userId, string macAddress, string rootThumbprint, string spareRootThumbprint, string clientThumbprint) {
            base.Channel.SetDlsCertificateThumbrpints(userId, macAddress, rootThumbprint, spareRootThumbprint, clientThumbprint);
        }
        
        public System.Threading.Tasks.Task SetDlsCertificateThumbrpintsAsync(int userId, string macAddress, string rootThumbprint, string spareRootThumbprint, string clientThumbprint) {
            return base.Channel.SetDlsCertificateThumbrpintsAsync(userId, macAddress, rootThumbprint, spareRootThumbprint, clientThumbprint);
        }
        
        public void SetHttpsRootCertificateThumbrpint(int userId, string macAddress, string thumbprint) {
            base.Channel.SetHttpsRootCertificateThumbrpint(userId, macAddress, thumbprint);
        }
        
        public System.Threading.Tasks.Task SetHttpsRootCertificateThumbrpintAsync(int userId, string macAddress, string thumbprint) {
            return base.Channel.SetHttpsRootCertificateThumbrpintAsync(userId, macAddress, thumbprint);
        }
        
        public IpPbx.Cloud.Configuration.Model.DlsUserDeviceConfiguration PutDlsDeviceStatus(int userId, string macAddress, int state) {
            return base.Channel.PutDlsDeviceStatus(userId, macAddress, state);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.DlsUserDeviceConfiguration> PutDlsDeviceStatusAsync(int userId, string macAddress, int state) {
            return base.Channel.PutDlsDeviceStatusAsync(userId, macAddress, state);
        }

        public IpPbx.Cloud.Configuration.Model.DlsUserDeviceConfiguration GetDlsDeviceConfigurationByTerminalId(int tenantId, string terminalId) {
            return base.Channel.GetDlsDeviceConfigurationByTerminalId(tenantId, terminalId);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.DlsUserDeviceConfiguration> GetDlsDeviceConfigurationByTerminalIdAsync(int tenantId, string terminalId) {
            return base.Channel.GetDlsDeviceConfigurationByTerminalIdAsync(tenantId, terminalId);
        }
        

        public IpPbx.Cloud.Configuration.Model.DlsUserDeviceConfiguration GetDlsDeviceConfigurationByMacAddress(int tenantId, string macAddress) {
            return base.Channel.GetDlsDeviceConfigurationByMacAddress(tenantId, macAddress);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.DlsUserDeviceConfiguration> GetDlsDeviceConfigurationByMacAddressAsync(int tenantId, string macAddress) {
            return base.Channel.GetDlsDeviceConfigurationByMacAddressAsync(tenantId, macAddress);
        }
        
        public System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.DlsDevicePhoneKeyConfiguration> GetDlsDevicePhoneKeyConfigurationByMacAddress(int tenantId, string macAddress) {
            return base.Channel.GetDlsDevicePhoneKeyConfigurationByMacAddress(tenantId, macAddress);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.DlsDevicePhoneKeyConfiguration>> GetDlsDevicePhoneKeyConfigurationByMacAddressAsync(int tenantId, string macAddress) {
            return base.Channel.GetDlsDevicePhoneKeyConfigurationByMacAddressAsync(tenantId, macAddress);
        }

        public void SetLastPhoneKeyDeploymentDate(int userId, string macAddress, System.Nullable<System.DateTime> modificationDate) {
            base.Channel.SetLastPhoneKeyDeploymentDate(userId, macAddress, modificationDate);
        }
        
        public System.Threading.Tasks.Task SetLastPhoneKeyDeploymentDateAsync(int userId, string macAddress, System.Nullable<System.DateTime> modificationDate) {
            return base.Channel.SetLastPhoneKeyDeploymentDateAsync(userId, macAddress, modificationDate);
        }
        
        public void PutSipCredentials(int userId, string macAddress, string sipUserId, string sipUserName, string sipPassword) {
            base.Channel.PutSipCredentials(userId, macAddress, sipUserId, sipUserName, sipPassword);
        }
        
        public System.Threading.Tasks.Task PutSipCredentialsAsync(int userId, string macAddress, string sipUserId, string sipUserName, string sipPassword) {
            return base.Channel.PutSipCredentialsAsync(userId, macAddress, sipUserId, sipUserName, sipPassword);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetServerCertificateResponse IDlsFacade.GetServerCertificate(GetServerCertificateRequest request) {
            return base.Channel.GetServerCertificate(request);
        }
        
        public bool GetServerCertificate(int tenantId, string password, out string certificate) {
            TorveRia.WSDlsFacade.GetServerCertificateRequest inValue = new TorveRia.WSDlsFacade.GetServerCertificateRequest();
            inValue.tenantId = tenantId;
            inValue.password = password;
            TorveRia.WSDlsFacade.GetServerCertificateResponse retVal = ((TorveRia.WSDlsFacade.IDlsFacade)(this)).GetServerCertificate(inValue);
            certificate = retVal.certificate;
            return retVal.GetServerCertificateResult;
        }
        
        public System.Threading.Tasks.Task<GetServerCertificateResponse> GetServerCertificateAsync(GetServerCertificateRequest request) {
            return base.Channel.GetServerCertificateAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRootCertificatesResponse IDlsFacade.GetRootCertificates(GetRootCertificatesRequest request) {
            return base.Channel.GetRootCertificates(request);
        }
        
        public bool GetRootCertificates(int tenantId, out string certificate, out string spareCertificate) {
            TorveRia.WSDlsFacade.GetRootCertificatesRequest inValue = new TorveRia.WSDlsFacade.GetRootCertificatesRequest();
            inValue.tenantId = tenantId;
            TorveRia.WSDlsFacade.GetRootCertificatesResponse retVal = ((TorveRia.WSDlsFacade.IDlsFacade)(this)).GetRootCertificates(inValue);
            certificate = retVal.certificate;
            spareCertificate = retVal.spareCertificate;
            return retVal.GetRootCertificatesResult;
        }
        
        public System.Threading.Tasks.Task<GetRootCertificatesResponse> GetRootCertificatesAsync(GetRootCertificatesRequest request) {
            return base.Channel.GetRootCertificatesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetClientCertificateResponse IDlsFacade.GetClientCertificate(GetClientCertificateRequest request) {
            return base.Channel.GetClientCertificate(request);
        }
        
        public bool GetClientCertificate(int tenantId, string password, out string certificate) {
            TorveRia.WSDlsFacade.GetClientCertificateRequest inValue = new TorveRia.WSDlsFacade.GetClientCertificateRequest();
            inValue.tenantId = tenantId;
            inValue.password = password;
            TorveRia.WSDlsFacade.GetClientCertificateResponse retVal = ((TorveRia.WSDlsFacade.IDlsFacade)(this)).GetClientCertificate(inValue);
            certificate = retVal.certificate;
            return retVal.GetClientCertificateResult;
        }
        
        public System.Threading.Tasks.Task<GetClientCertificateResponse> GetClientCertificateAsync(GetClientCertificateRequest request) {
            return base.Channel.GetClientCertificateAsync(request);
        }
        
        public void SetHttpsRootCertificate(byte[] certificate) {
            base.Channel.SetHttpsRootCertificate(certificate);
        }
        
        public System.Threading.Tasks.Task SetHttpsRootCertificateAsync(byte[] certificate) {
            return base.Channel.SetHttpsRootCertificateAsync(certificate);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetHttpsRootCertificateResponse IDlsFacade.GetHttpsRootCertificate(GetHttpsRootCertificateRequest request) {
            return base.Channel.GetHttpsRootCertificate(request);
        }
        
        public bool GetHttpsRootCertificate(out string certificate) {
            TorveRia.WSDlsFacade.GetHttpsRootCertificateRequest inValue = new TorveRia.WSDlsFacade.GetHttpsRootCertificateRequest();
            TorveRia.WSDlsFacade.GetHttpsRootCertificateResponse retVal = ((TorveRia.WSDlsFacade.IDlsFacade)(this)).GetHttpsRootCertificate(inValue);
            certificate = retVal.certificate;
            return retVal.GetHttpsRootCertificateResult;
        }
        
        public System.Threading.Tasks.Task<GetHttpsRootCertificateResponse> GetHttpsRootCertificateAsync(GetHttpsRootCertificateRequest request) {
            return base.Channel.GetHttpsRootCertificateAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveRia.WSDlsFacade.GetUserDateTimeOffsetResponse IDlsFacade.GetUserDateTimeOffset(TorveRia.WSDlsFacade.GetUserDateTimeOffsetRequest request) {
            return base.Channel.GetUserDateTimeOffset(request);
        }
        
        public bool GetUserDateTimeOffset(int userId, out int standardOffsetInMinutes, out int dlstOffsetInMinutes, out bool dlst, out string culture, out string timeZoneId) {
            TorveRia.WSDlsFacade.GetUserDateTimeOffsetRequest inValue = new TorveRia.WSDlsFacade.GetUserDateTimeOffsetRequest();
            inValue.userId = userId;
            TorveRia.WSDlsFacade.GetUserDateTimeOffsetResponse retVal = ((TorveRia.WSDlsFacade.IDlsFacade)(this)).GetUserDateTimeOffset(inValue);
            standardOffsetInMinutes = retVal.standardOffsetInMinutes;
            dlstOffsetInMinutes = retVal.dlstOffsetInMinutes;
            dlst = retVal.dlst;
            culture = retVal.culture;
            timeZoneId = retVal.timeZoneId;
            return retVal.GetUserDateTimeOffsetResult;
        }
        
        public System.Threading.Tasks.Task<TorveRia.WSDlsFacade.GetUserDateTimeOffsetResponse> GetUserDateTimeOffsetAsync(TorveRia.WSDlsFacade.GetUserDateTimeOffsetRequest request) {
            return base.Channel.GetUserDateTimeOffsetAsync(request);
        }
        
        public System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Firmware> GetFirmwareEntries(string phoneId, IpPbx.Cloud.Configuration.Model.FirmwareFileType fileType) {
            return base.Channel.GetFirmwareEntries(phoneId, fileType);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Firmware>> GetFirmwareEntriesAsync(string phoneId, IpPbx.Cloud.Configuration.Model.FirmwareFileType fileType) {
            return base.Channel.GetFirmwareEntriesAsync(phoneId, fileType);
        }
        
        public IpPbx.Cloud.Configuration.Model.DlsFirmwareFile GetFirmwareFile(string phoneId, IpPbx.Cloud.Configuration.Model.FirmwareFileType fileType) {
            return base.Channel.GetFirmwareFile(phoneId, fileType);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.DlsFirmwareFile> GetFirmwareFileAsync(string phoneId, IpPbx.Cloud.Configuration.Model.FirmwareFileType fileType) {
            return base.Channel.GetFirmwareFileAsync(phoneId, fileType);
        }
        
        public bool PutDlsFirmwareEntry(IpPbx.Cloud.Configuration.Model.Firmware firmware) {
            return base.Channel.PutDlsFirmwareEntry(firmware);
        }
        
        public System.Threading.Tasks.Task<bool> PutDlsFirmwareEntryAsync(IpPbx.Cloud.Configuration.Model.Firmware firmware) {
            return base.Channel.PutDlsFirmwareEntryAsync(firmware);
        }
        
        public bool DeleteDlsFirmwareEntry(string phoneId, IpPbx.Cloud.Configuration.Model.FirmwareFileType fileType) {
            return base.Channel.DeleteDlsFirmwareEntry(phoneId, fileType);
        }
        
        public System.Threading.Tasks.Task<bool> DeleteDlsFirmwareEntryAsync(string phoneId, IpPbx.Cloud.Configuration.Model.FirmwareFileType fileType) {
            return base.Channel.DeleteDlsFirmwareEntryAsync(phoneId, fileType);
        }
        
        public string GetSntpServer() {
            return base.Channel.GetSntpServer();
        }
        
        public System.Threading.Tasks.Task<string> GetSntpServerAsync() {
            return base.Channel.GetSntpServerAsync();
        }
        
        public string GetFirmwareUri() {
            return base.Channel.GetFirmwareUri();
        }
        
        public System.Threading.Tasks.Task<string> GetFirmwareUriAsync() {
            return base.Channel.GetFirmwareUriAsync();
        }
        
        public void SetFirmwareUri(string uri) {
            base.Channel.SetFirmwareUri(uri);
        }
        
        public System.Threading.Tasks.Task SetFirmwareUriAsync(string uri) {
            return base.Channel.SetFirmwareUriAsync(uri);
        }
    }
}
