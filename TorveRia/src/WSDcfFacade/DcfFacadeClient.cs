namespace TorveRia.WSDcfFacade {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DcfFacadeClient : System.ServiceModel.ClientBase<TorveRia.WSDcfFacade.IDcfFacade>, TorveRia.WSDcfFacade.IDcfFacade {
        
        public DcfFacadeClient() {
        }
        
        public DcfFacadeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DcfFacadeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DcfFacadeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DcfFacadeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void Ping() {
            base.Channel.Ping();
        }
        
        public System.Threading.Tasks.Task PingAsync() {
            return base.Channel.PingAsync();
        }
        
        public string[] GetSupportedClientVersions() {
            return base.Channel.GetSupportedClientVersions();
        }
        
        public System.Threading.Tasks.Task<string[]> GetSupportedClientVersionsAsync() {
            return base.Channel.GetSupportedClientVersionsAsync();
        }
        
        public int GetCurrentUserID() {
            return base.Channel.GetCurrentUserID();
        }
        
        public System.Threading.Tasks.Task<int> GetCurrentUserIDAsync() {
            return base.Channel.GetCurrentUserIDAsync();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveRia.WSDcfFacade.GetCurrentUserNameResponse TorveRia.WSDcfFacade.IDcfFacade.GetCurrentUserName(TorveRia.WSDcfFacade.GetCurrentUserNameRequest request) {
            return base.Channel.GetCurrentUserName(request);
        }
        
        public int GetCurrentUserName(out string UserName) {
            TorveRia.WSDcfFacade.GetCurrentUserNameRequest inValue = new TorveRia.WSDcfFacade.GetCurrentUserNameRequest();
            TorveRia.WSDcfFacade.GetCurrentUserNameResponse retVal = ((TorveRia.WSDcfFacade.IDcfFacade)(this)).GetCurrentUserName(inValue);
            UserName = retVal.UserName;
            return retVal.GetCurrentUserNameResult;
        }
        
        public System.Threading.Tasks.Task<TorveRia.WSDcfFacade.GetCurrentUserNameResponse> GetCurrentUserNameAsync(TorveRia.WSDcfFacade.GetCurrentUserNameRequest request) {
            return base.Channel.GetCurrentUserNameAsync(request);
        }
        
        public void CheckVersion() {
            base.Channel.CheckVersion();
        }
        
        public System.Threading.Tasks.Task CheckVersionAsync() {
            return base.Channel.CheckVersionAsync();
        }
        
        public bool HasRole(TorveRia.WSDcfFacade.BuildInRoles role) {
            return base.Channel.HasRole(role);
        }
        
        public System.Threading.Tasks.Task<bool> HasRoleAsync(TorveRia.WSDcfFacade.BuildInRoles role) {
            return base.Channel.HasRoleAsync(role);
        }
        
        public string[] GetPossibleIpPbxUserNames() {
            return base.Channel.GetPossibleIpPbxUserNames();
        }
        
        public System.Threading.Tasks.Task<string[]> GetPossibleIpPbxUserNamesAsync() {
            return base.Channel.GetPossibleIpPbxUserNamesAsync();
        }
        
        public System.TimeSpan GetServerRequestTimeOut() {
            return base.Channel.GetServerRequestTimeOut();
        }
        
        public System.Threading.Tasks.Task<System.TimeSpan> GetServerRequestTimeOutAsync() {
            return base.Channel.GetServerRequestTimeOutAsync();
        }
        
        public string GetProvisioningUrl() {
            return base.Channel.GetProvisioningUrl();
        }
        
        public System.Threading.Tasks.Task<string> GetProvisioningUrlAsync() {
            return base.Channel.GetProvisioningUrlAsync();
        }
        
        public void SetProvisioningUrl(string provisioningUrl) {
            base.Channel.SetProvisioningUrl(provisioningUrl);
        }
        
        public System.Threading.Tasks.Task SetProvisioningUrlAsync(string provisioningUrl) {
            return base.Channel.SetProvisioningUrlAsync(provisioningUrl);
        }
        
        public void SetProvisioningUrlByAutoDetection() {
            base.Channel.SetProvisioningUrlByAutoDetection();
        }
        
        public System.Threading.Tasks.Task SetProvisioningUrlByAutoDetectionAsync() {
            return base.Channel.SetProvisioningUrlByAutoDetectionAsync();
        }
        
        public string GetDCFLocalWebAccessPassword() {
            return base.Channel.GetDCFLocalWebAccessPassword();
        }
        
        public System.Threading.Tasks.Task<string> GetDCFLocalWebAccessPasswordAsync() {
            return base.Channel.GetDCFLocalWebAccessPasswordAsync();
        }
        
        public void ResetDCFLocalWebAccessPassword() {
            base.Channel.ResetDCFLocalWebAccessPassword();
        }
        
        public System.Threading.Tasks.Task ResetDCFLocalWebAccessPasswordAsync() {
            return base.Channel.ResetDCFLocalWebAccessPasswordAsync();
        }
        
        public void SetAutoDetectUrlFlag(bool autoDetect) {
            base.Channel.SetAutoDetectUrlFlag(autoDetect);
        }
        
        public System.Threading.Tasks.Task SetAutoDetectUrlFlagAsync(bool autoDetect) {
            return base.Channel.SetAutoDetectUrlFlagAsync(autoDetect);
        }
        
        public bool GetAutoDetectUrlFlag() {
            return base.Channel.GetAutoDetectUrlFlag();
        }
        
        public System.Threading.Tasks.Task<bool> GetAutoDetectUrlFlagAsync() {
            return base.Channel.GetAutoDetectUrlFlagAsync();
        }
        
        public int GetDcfPoolUserId() {
            return base.Channel.GetDcfPoolUserId();
        }
        
        public System.Threading.Tasks.Task<int> GetDcfPoolUserIdAsync() {
            return base.Channel.GetDcfPoolUserIdAsync();
        }
        
        public IpPbx.Configuration.Model.Info.DcfDeviceInfo CreateUserPhone(int userId, string macAddress, string pin) {
            return base.Channel.CreateUserPhone(userId, macAddress, pin);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.DcfDeviceInfo> CreateUserPhoneAsync(int userId, string macAddress, string pin) {
            return base.Channel.CreateUserPhoneAsync(userId, macAddress, pin);
        }
        
        public IpPbx.Configuration.Model.Info.DcfFirmwareReplacementInfo GetFirmwareInfoAndReplace(string phoneTypeId, string originalfilename, System.Guid tempFileId, bool replace) {
            return base.Channel.GetFirmwareInfoAndReplace(phoneTypeId, originalfilename, tempFileId, replace);
        }
        
        public bool ReplaceDeviceLogo(string phoneTypeId, string originalfilename, System.Guid tempFileId) {
            return base.Channel.ReplaceDeviceLogo(phoneTypeId, originalfilename, tempFileId);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.DcfFirmwareReplacementInfo> GetFirmwareInfoAndReplaceAsync(string phoneTypeId, string originalfilename, System.Guid tempFileId, bool replace) {
            return base.Channel.GetFirmwareInfoAndReplaceAsync(phoneTypeId, originalfilename, tempFileId, replace);
        }
        
        public IpPbx.Configuration.Model.Info.DcfDeviceInfo[] GetDeviceInfos(System.Nullable<int> userId, System.Nullable<IpPbx.Configuration.Model.Entities.DcfDeviceInfoFilter> filter, string filterValue) {
            return base.Channel.GetDeviceInfos(userId, filter, filterValue);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.DcfDeviceInfo[]> GetDeviceInfosAsync(System.Nullable<int> userId, System.Nullable<IpPbx.Configuration.Model.Entities.DcfDeviceInfoFilter> filter, string filterValue) {
            return base.Channel.GetDeviceInfosAsync(userId, filter, filterValue);
        }
        
        public bool DeleteDcfDeviceByMacAddress(string macAddress) {
            return base.Channel.DeleteDcfDeviceByMacAddress(macAddress);
        }
        
        public System.Threading.Tasks.Task<bool> DeleteDcfDeviceByMacAddressAsync(string macAddress) {
            return base.Channel.DeleteDcfDeviceByMacAddressAsync(macAddress);
        }
        
        public IpPbx.Configuration.Model.Info.DcfDeviceInfo PutDcfDeviceAction(System.Nullable<int> userId, string hardwareId, IpPbx.Configuration.Model.Entities.DcfDeviceAction action) {
            return base.Channel.PutDcfDeviceAction(userId, hardwareId, action);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.DcfDeviceInfo> PutDcfDeviceActionAsync(System.Nullable<int> userId, string hardwareId, IpPbx.Configuration.Model.Entities.DcfDeviceAction action) {
            return base.Channel.PutDcfDeviceActionAsync(userId, hardwareId, action);
        }
        
        public IpPbx.Configuration.Model.Info.DcfDeviceInfo UpdateDcfDevice(string hardwareId, IpPbx.Configuration.Model.Parameters.UpdateDcfDeviceParameters parameters) {
            return base.Channel.UpdateDcfDevice(hardwareId, parameters);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.DcfDeviceInfo> UpdateDcfDeviceAsync(string hardwareId, IpPbx.Configuration.Model.Parameters.UpdateDcfDeviceParameters parameters) {
            return base.Channel.UpdateDcfDeviceAsync(hardwareId, parameters);
        }
        
        public void MoveDcfDeviceToUser(int fromUserId, string hardwareId, int toUserId) {
            base.Channel.MoveDcfDeviceToUser(fromUserId, hardwareId, toUserId);
        }
        
        public System.Threading.Tasks.Task MoveDcfDeviceToUserAsync(int fromUserId, string hardwareId, int toUserId) {
            return base.Channel.MoveDcfDeviceToUserAsync(fromUserId, hardwareId, toUserId);
        }
        
        public string GetSntpServer() {
            return base.Channel.GetSntpServer();
        }
        
        public System.Threading.Tasks.Task<string> GetSntpServerAsync() {
            return base.Channel.GetSntpServerAsync();
        }
        
        public void SetSntpServer(string sntpServer) {
            base.Channel.SetSntpServer(sntpServer);
        }
        
        public System.Threading.Tasks.Task SetSntpServerAsync(string sntpServer) {
            return base.Channel.SetSntpServerAsync(sntpServer);
        }
        
        public IpPbx.Configuration.Model.RedirectProvisioningService.DeviceRegistrationResponse RpsRegister(IpPbx.Configuration.Model.RedirectProvisioningService.DevicesRegistrationInfo devicesRegistrationInfo) {
            return base.Channel.RpsRegister(devicesRegistrationInfo);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Configuration.Model.RedirectProvisioningService.DeviceRegistrationResponse> RpsRegisterAsync(IpPbx.Configuration.Model.RedirectProvisioningService.DevicesRegistrationInfo devicesRegistrationInfo) {
            return base.Channel.RpsRegisterAsync(devicesRegistrationInfo);
        }
        
        public IpPbx.Configuration.Model.RedirectProvisioningService.DeviceRegistrationResponse RpsUpdateRegistration(IpPbx.Configuration.Model.RedirectProvisioningService.DevicesRegistrationInfo devicesRegistrationInfo) {
            return base.Channel.RpsUpdateRegistration(devicesRegistrationInfo);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Configuration.Model.RedirectProvisioningService.DeviceRegistrationResponse> RpsUpdateRegistrationAsync(IpPbx.Configuration.Model.RedirectProvisioningService.DevicesRegistrationInfo devicesRegistrationInfo) {
            return base.Channel.RpsUpdateRegistrationAsync(devicesRegistrationInfo);
        }
        
        public IpPbx.Configuration.Model.RedirectProvisioningService.DeviceRegistrationResponse RpsUnregister(IpPbx.Configuration.Model.RedirectProvisioningService.DevicesRegistrationInfo devicesRegistrationInfo) {
            return base.Channel.RpsUnregister(devicesRegistrationInfo);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Configuration.Model.RedirectProvisioningService.DeviceRegistrationResponse> RpsUnregisterAsync(IpPbx.Configuration.Model.RedirectProvisioningService.DevicesRegistrationInfo devicesRegistrationInfo) {
            return base.Channel.RpsUnregisterAsync(devicesRegistrationInfo);
        }
        
        public IpPbx.Configuration.Model.RedirectProvisioningService.DeviceStatusResponse RpsGetDeviceRegistrationStatus(string vendorId, string deviceTypeId, string macAddress) {
            return base.Channel.RpsGetDeviceRegistrationStatus(vendorId, deviceTypeId, macAddress);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Configuration.Model.RedirectProvisioningService.DeviceStatusResponse> RpsGetDeviceRegistrationStatusAsync(string vendorId, string deviceTypeId, string macAddress) {
            return base.Channel.RpsGetDeviceRegistrationStatusAsync(vendorId, deviceTypeId, macAddress);
        }
        
        public bool CanUseRps() {
            return base.Channel.CanUseRps();
        }
        
        public System.Threading.Tasks.Task<bool> CanUseRpsAsync() {
            return base.Channel.CanUseRpsAsync();
        }
        
        public bool ImportVendorPackageFile(System.Guid fileId) {
            return base.Channel.ImportVendorPackageFile(fileId);
        }
        
        public System.Threading.Tasks.Task<bool> ImportVendorPackageFileAsync(System.Guid fileId) {
            return base.Channel.ImportVendorPackageFileAsync(fileId);
        }
        
        public IpPbx.Configuration.Model.Entities.VendorPackage[] GetInstalledVendorPackages() {
            return base.Channel.GetInstalledVendorPackages();
        }
        
        public System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.VendorPackage[]> GetInstalledVendorPackagesAsync() {
            return base.Channel.GetInstalledVendorPackagesAsync();
        }
        
        public bool ActivateVendorPackage(string packageId, string version, bool enabled) {
            return base.Channel.ActivateVendorPackage(packageId, version, enabled);
        }
        
        public System.Threading.Tasks.Task<bool> ActivateVendorPackageAsync(string packageId, string version, bool enabled) {
            return base.Channel.ActivateVendorPackageAsync(packageId, version, enabled);
        }
        
        public bool DeleteVendorPackage(string packageId, string version) {
            return base.Channel.DeleteVendorPackage(packageId, version);
        }
        
        public System.Threading.Tasks.Task<bool> DeleteVendorPackageAsync(string packageId, string version) {
            return base.Channel.DeleteVendorPackageAsync(packageId, version);
        }
        
        public TorveRia.WSDcfFacade.VendorDeviceInfo[] GetAllGenericVendorDeviceInfos() {
            return base.Channel.GetAllGenericVendorDeviceInfos();
        }
        
        public System.Threading.Tasks.Task<TorveRia.WSDcfFacade.VendorDeviceInfo[]> GetAllGenericVendorDeviceInfosAsync() {
            return base.Channel.GetAllGenericVendorDeviceInfosAsync();
        }
        
        public System.Collections.Generic.Dictionary<TorveRia.WSDcfFacade.DeviceKeyFunction, string> GetLocalizedKeyFunctions(TorveRia.WSDcfFacade.DeviceKeyFunction[] deviceKeyFunctions) {
            return base.Channel.GetLocalizedKeyFunctions(deviceKeyFunctions);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<TorveRia.WSDcfFacade.DeviceKeyFunction, string>> GetLocalizedKeyFunctionsAsync(TorveRia.WSDcfFacade.DeviceKeyFunction[] deviceKeyFunctions) {
            return base.Channel.GetLocalizedKeyFunctionsAsync(deviceKeyFunctions);
        }
        
        public void UpdateDcfDeviceByUserId(int userId, string hardwareId, IpPbx.Configuration.Model.Entities.DcfKeyModule keyModule, int configuredKeyModules) {
            base.Channel.UpdateDcfDeviceByUserId(userId, hardwareId, keyModule, configuredKeyModules);
        }
        
        public System.Threading.Tasks.Task UpdateDcfDeviceByUserIdAsync(int userId, string hardwareId, IpPbx.Configuration.Model.Entities.DcfKeyModule keyModule, int configuredKeyModules) {
            return base.Channel.UpdateDcfDeviceByUserIdAsync(userId, hardwareId, keyModule, configuredKeyModules);
        }
        
        public void RemoveKeyModule(int userId, string hardwareId, int keyModuleToRemove) {
            base.Channel.RemoveKeyModule(userId, hardwareId, keyModuleToRemove);
        }
        
        public System.Threading.Tasks.Task RemoveKeyModuleAsync(int userId, string hardwareId, int keyModuleToRemove) {
            return base.Channel.RemoveKeyModuleAsync(userId, hardwareId, keyModuleToRemove);
        }
        
        public void AddKeyModule(int userId, string hardwareId, IpPbx.Configuration.Model.Entities.DcfKeyModule module) {
            base.Channel.AddKeyModule(userId, hardwareId, module);
        }
        
        public System.Threading.Tasks.Task AddKeyModuleAsync(int userId, string hardwareId, IpPbx.Configuration.Model.Entities.DcfKeyModule module) {
            return base.Channel.AddKeyModuleAsync(userId, hardwareId, module);
        }
        
        public IpPbx.Configuration.Model.Info.DcfPhoneKeyFunctionInfo[] GetPhoneKeyFunctions(string culture, string phoneId) {
            return base.Channel.GetPhoneKeyFunctions(culture, phoneId);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.DcfPhoneKeyFunctionInfo[]> GetPhoneKeyFunctionsAsync(string culture, string phoneId) {
            return base.Channel.GetPhoneKeyFunctionsAsync(culture, phoneId);
        }
        
        public IpPbx.Configuration.Model.Entities.UserDcfPhoneKey[] GetPhoneKeys(int userId, string hardwareId) {
            return base.Channel.GetPhoneKeys(userId, hardwareId);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.UserDcfPhoneKey[]> GetPhoneKeysAsync(int userId, string hardwareId) {
            return base.Channel.GetPhoneKeysAsync(userId, hardwareId);
        }
        
        public IpPbx.Configuration.Model.Entities.UserDcfPhoneKey GetPhoneKey(int userId, string hardwareId, int keyModule, int keyIndex) {
            return base.Channel.GetPhoneKey(userId, hardwareId, keyModule, keyIndex);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.UserDcfPhoneKey> GetPhoneKeyAsync(int userId, string hardwareId, int keyModule, int keyIndex) {
            return base.Channel.GetPhoneKeyAsync(userId, hardwareId, keyModule, keyIndex);
        }
        
        public bool PutPhoneKeyConfiguration(int userId, string hardwareId, IpPbx.Configuration.Model.Entities.UserDcfPhoneKey[] keyConfig) {
            return base.Channel.PutPhoneKeyConfiguration(userId, hardwareId, keyConfig);
        }
        
        public System.Threading.Tasks.Task<bool> PutPhoneKeyConfigurationAsync(int userId, string hardwareId, IpPbx.Configuration.Model.Entities.UserDcfPhoneKey[] keyConfig) {
            return base.Channel.PutPhoneKeyConfigurationAsync(userId, hardwareId, keyConfig);
        }
        
        public bool DeletePhoneKey(int userId, string hardwareId, int moduleIndex, int keyIndex) {
            return base.Channel.DeletePhoneKey(userId, hardwareId, moduleIndex, keyIndex);
        }
        
        public System.Threading.Tasks.Task<bool> DeletePhoneKeyAsync(int userId, string hardwareId, int moduleIndex, int keyIndex) {
            return base.Channel.DeletePhoneKeyAsync(userId, hardwareId, moduleIndex, keyIndex);
        }
        
        public IpPbx.Configuration.Model.DcfDevicePhoneKeyConfiguration[] GetDcfDevicePhoneKeyConfigurationByMacAddress(string hardwareId) {
            return base.Channel.GetDcfDevicePhoneKeyConfigurationByMacAddress(hardwareId);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Configuration.Model.DcfDevicePhoneKeyConfiguration[]> GetDcfDevicePhoneKeyConfigurationByMacAddressAsync(string hardwareId) {
            return base.Channel.GetDcfDevicePhoneKeyConfigurationByMacAddressAsync(hardwareId);
        }
        
        public void SetHttpsRootCertificate(byte[] certificate) {
            base.Channel.SetHttpsRootCertificate(certificate);
        }
        
        public System.Threading.Tasks.Task SetHttpsRootCertificateAsync(byte[] certificate) {
            return base.Channel.SetHttpsRootCertificateAsync(certificate);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveRia.WSDcfFacade.GetHttpsRootCertificateResponse TorveRia.WSDcfFacade.IDcfFacade.GetHttpsRootCertificate(TorveRia.WSDcfFacade.GetHttpsRootCertificateRequest request) {
            return base.Channel.GetHttpsRootCertificate(request);
        }
        
        public bool GetHttpsRootCertificate(out string certificate) {
            TorveRia.WSDcfFacade.GetHttpsRootCertificateRequest inValue = new TorveRia.WSDcfFacade.GetHttpsRootCertificateRequest();
            TorveRia.WSDcfFacade.GetHttpsRootCertificateResponse retVal = ((TorveRia.WSDcfFacade.IDcfFacade)(this)).GetHttpsRootCertificate(inValue);
            certificate = retVal.certificate;
            return retVal.GetHttpsRootCertificateResult;
        }
        
        public System.Threading.Tasks.Task<TorveRia.WSDcfFacade.GetHttpsRootCertificateResponse> GetHttpsRootCertificateAsync(TorveRia.WSDcfFacade.GetHttpsRootCertificateRequest request) {
            return base.Channel.GetHttpsRootCertificateAsync(request);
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
        
        public IpPbx.Configuration.Model.Entities.FirmwareDcf[] GetFirmwareDcfEntries() {
            return base.Channel.GetFirmwareDcfEntries();
        }
        
        public System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.FirmwareDcf[]> GetFirmwareDcfEntriesAsync() {
            return base.Channel.GetFirmwareDcfEntriesAsync();
        }
        
        public bool AddFirmwareDcfs(IpPbx.Configuration.Model.Entities.FirmwareDcf[] firmwareDcf) {
            return base.Channel.AddFirmwareDcfs(firmwareDcf);
        }
        
        public System.Threading.Tasks.Task<bool> AddFirmwareDcfsAsync(IpPbx.Configuration.Model.Entities.FirmwareDcf[] firmwareDcf) {
            return base.Channel.AddFirmwareDcfsAsync(firmwareDcf);
        }
        
        public bool DeleteFirmwareDcfById(int id) {
            return base.Channel.DeleteFirmwareDcfById(id);
        }
        
        public System.Threading.Tasks.Task<bool> DeleteFirmwareDcfByIdAsync(int id) {
            return base.Channel.DeleteFirmwareDcfByIdAsync(id);
        }
        
        public void ResetAllDcfCredentials() {
            base.Channel.ResetAllDcfCredentials();
        }
        
        public System.Threading.Tasks.Task ResetAllDcfCredentialsAsync() {
            return base.Channel.ResetAllDcfCredentialsAsync();
        }
        
        public bool NotifyAllDcfPhones() {
            return base.Channel.NotifyAllDcfPhones();
        }
        
        public System.Threading.Tasks.Task<bool> NotifyAllDcfPhonesAsync() {
            return base.Channel.NotifyAllDcfPhonesAsync();
        }
        
        public bool UpdateDcfFirmwareInfosFromFis() {
            return base.Channel.UpdateDcfFirmwareInfosFromFis();
        }
        
        public System.Threading.Tasks.Task<bool> UpdateDcfFirmwareInfosFromFisAsync() {
            return base.Channel.UpdateDcfFirmwareInfosFromFisAsync();
        }
        
        public IpPbx.Configuration.Model.Entities.DectSystem[] GetDectSystems() {
            return base.Channel.GetDectSystems();
        }
        
        public System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.DectSystem[]> GetDectSystemsAsync() {
            return base.Channel.GetDectSystemsAsync();
        }
        
        public IpPbx.Configuration.Model.Entities.DectSystem CreateDectSystem(IpPbx.Configuration.Model.Entities.DectSystem dectSystem) {
            return base.Channel.CreateDectSystem(dectSystem);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.DectSystem> CreateDectSystemAsync(IpPbx.Configuration.Model.Entities.DectSystem dectSystem) {
            return base.Channel.CreateDectSystemAsync(dectSystem);
        }
        
        public IpPbx.Configuration.Model.Entities.DectSystem GetDectSystem(int dectSystemId) {
            return base.Channel.GetDectSystem(dectSystemId);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.DectSystem> GetDectSystemAsync(int dectSystemId) {
            return base.Channel.GetDectSystemAsync(dectSystemId);
        }
        
        public IpPbx.Configuration.Model.Entities.DectSystem PutDectSystem(IpPbx.Configuration.Model.Entities.DectSystem dectSystem) {
            return base.Channel.PutDectSystem(dectSystem);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.DectSystem> PutDectSystemAsync(IpPbx.Configuration.Model.Entities.DectSystem dectSystem) {
            return base.Channel.PutDectSystemAsync(dectSystem);
        }
        
        public IpPbx.Configuration.Model.Entities.DectSystem DeleteDectSystem(int dectSystemId) {
            return base.Channel.DeleteDectSystem(dectSystemId);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Configuration.Model.Entities.DectSystem> DeleteDectSystemAsync(int dectSystemId) {
            return base.Channel.DeleteDectSystemAsync(dectSystemId);
        }
        
        public IpPbx.Configuration.Model.Info.DcfDeviceInfo CreateDcfDevice(IpPbx.Configuration.Model.Entities.UserDcfDevice dcfDevice) {
            return base.Channel.CreateDcfDevice(dcfDevice);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.DcfDeviceInfo> CreateDcfDeviceAsync(IpPbx.Configuration.Model.Entities.UserDcfDevice dcfDevice) {
            return base.Channel.CreateDcfDeviceAsync(dcfDevice);
        }
        
        public bool DeleteDcfDevice(string hardwareId) {
            return base.Channel.DeleteDcfDevice(hardwareId);
        }
        
        public System.Threading.Tasks.Task<bool> DeleteDcfDeviceAsync(string hardwareId) {
            return base.Channel.DeleteDcfDeviceAsync(hardwareId);
        }
        
        public IpPbx.Configuration.Model.Info.DcfDeviceInfo GetDcfDeviceInfo(string hardwareId) {
            return base.Channel.GetDcfDeviceInfo(hardwareId);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.DcfDeviceInfo> GetDcfDeviceInfoAsync(string hardwareId) {
            return base.Channel.GetDcfDeviceInfoAsync(hardwareId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveRia.WSDcfFacade.GetDcfDeviceInfosResponse TorveRia.WSDcfFacade.IDcfFacade.GetDcfDeviceInfos(TorveRia.WSDcfFacade.GetDcfDeviceInfosRequest request) {
            return base.Channel.GetDcfDeviceInfos(request);
        }
        
        public IpPbx.Configuration.Model.Info.DcfDeviceInfo[] GetDcfDeviceInfos(IpPbx.Configuration.Model.Parameters.UserDcfDeviceQueryParameters parameters, out int totalCount) {
            TorveRia.WSDcfFacade.GetDcfDeviceInfosRequest inValue = new TorveRia.WSDcfFacade.GetDcfDeviceInfosRequest();
            inValue.parameters = parameters;
            TorveRia.WSDcfFacade.GetDcfDeviceInfosResponse retVal = ((TorveRia.WSDcfFacade.IDcfFacade)(this)).GetDcfDeviceInfos(inValue);
            totalCount = retVal.totalCount;
            return retVal.GetDcfDeviceInfosResult;
        }
        
        public System.Threading.Tasks.Task<TorveRia.WSDcfFacade.GetDcfDeviceInfosResponse> GetDcfDeviceInfosAsync(TorveRia.WSDcfFacade.GetDcfDeviceInfosRequest request) {
            return base.Channel.GetDcfDeviceInfosAsync(request);
        }
        
        public void UpdateLdapConfiguration() {
            base.Channel.UpdateLdapConfiguration();
        }
        
        public System.Threading.Tasks.Task UpdateLdapConfigurationAsync() {
            return base.Channel.UpdateLdapConfigurationAsync();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveRia.WSDcfFacade.OnOpenVpnServerSetupResponse TorveRia.WSDcfFacade.IDcfFacade.OnOpenVpnServerSetup(TorveRia.WSDcfFacade.OnOpenVpnServerSetupRequest request) {
            return base.Channel.OnOpenVpnServerSetup(request);
        }
        
        public bool OnOpenVpnServerSetup(string host, int port, string protocol, out string certificatePem) {
            TorveRia.WSDcfFacade.OnOpenVpnServerSetupRequest inValue = new TorveRia.WSDcfFacade.OnOpenVpnServerSetupRequest();
            inValue.host = host;
            inValue.port = port;
            inValue.protocol = protocol;
            TorveRia.WSDcfFacade.OnOpenVpnServerSetupResponse retVal = ((TorveRia.WSDcfFacade.IDcfFacade)(this)).OnOpenVpnServerSetup(inValue);
            certificatePem = retVal.certificatePem;
            return retVal.OnOpenVpnServerSetupResult;
        }
        
        public System.Threading.Tasks.Task<TorveRia.WSDcfFacade.OnOpenVpnServerSetupResponse> OnOpenVpnServerSetupAsync(TorveRia.WSDcfFacade.OnOpenVpnServerSetupRequest request) {
            return base.Channel.OnOpenVpnServerSetupAsync(request);
        }
        
        public bool OnOpenVpnServerUninstall(bool deleteConfiguration) {
            return base.Channel.OnOpenVpnServerUninstall(deleteConfiguration);
        }
        
        public System.Threading.Tasks.Task<bool> OnOpenVpnServerUninstallAsync(bool deleteConfiguration) {
            return base.Channel.OnOpenVpnServerUninstallAsync(deleteConfiguration);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveRia.WSDcfFacade.OnOpenVpnServerRenewalResponse TorveRia.WSDcfFacade.IDcfFacade.OnOpenVpnServerRenewal(TorveRia.WSDcfFacade.OnOpenVpnServerRenewalRequest request) {
            return base.Channel.OnOpenVpnServerRenewal(request);
        }
        
        public IpPbx.Configuration.Model.Info.OpenVpnServerUpdateInfo OnOpenVpnServerRenewal(out string revocationList, out string certificatePem) {
            TorveRia.WSDcfFacade.OnOpenVpnServerRenewalRequest inValue = new TorveRia.WSDcfFacade.OnOpenVpnServerRenewalRequest();
            TorveRia.WSDcfFacade.OnOpenVpnServerRenewalResponse retVal = ((TorveRia.WSDcfFacade.IDcfFacade)(this)).OnOpenVpnServerRenewal(inValue);
            revocationList = retVal.revocationList;
            certificatePem = retVal.certificatePem;
            return retVal.OnOpenVpnServerRenewalResult;
        }
        
        public System.Threading.Tasks.Task<TorveRia.WSDcfFacade.OnOpenVpnServerRenewalResponse> OnOpenVpnServerRenewalAsync(TorveRia.WSDcfFacade.OnOpenVpnServerRenewalRequest request) {
            return base.Channel.OnOpenVpnServerRenewalAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TorveRia.WSDcfFacade.GetOpenVpnServerStateResponse TorveRia.WSDcfFacade.IDcfFacade.GetOpenVpnServerState(TorveRia.WSDcfFacade.GetOpenVpnServerStateRequest request) {
            return base.Channel.GetOpenVpnServerState(request);
        }
        
        public IpPbx.Configuration.Model.Info.OpenVpnServerSetupState GetOpenVpnServerState(out IpPbx.Configuration.Model.Entities.EndPoint endPoint) {
            TorveRia.WSDcfFacade.GetOpenVpnServerStateRequest inValue = new TorveRia.WSDcfFacade.GetOpenVpnServerStateRequest();
            TorveRia.WSDcfFacade.GetOpenVpnServerStateResponse retVal = ((TorveRia.WSDcfFacade.IDcfFacade)(this)).GetOpenVpnServerState(inValue);
            endPoint = retVal.endPoint;
            return retVal.GetOpenVpnServerStateResult;
        }
        
        public System.Threading.Tasks.Task<TorveRia.WSDcfFacade.GetOpenVpnServerStateResponse> GetOpenVpnServerStateAsync(TorveRia.WSDcfFacade.GetOpenVpnServerStateRequest request) {
            return base.Channel.GetOpenVpnServerStateAsync(request);
        }
        
        public IpPbx.Configuration.Model.Info.EnableRemoteOnDeviceResult EnableRemote(string hardwareId, bool value) {
            return base.Channel.EnableRemote(hardwareId, value);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Configuration.Model.Info.EnableRemoteOnDeviceResult> EnableRemoteAsync(string hardwareId, bool value) {
            return base.Channel.EnableRemoteAsync(hardwareId, value);
        }
        
        public string GetServerAddress() {
            return base.Channel.GetServerAddress();
        }
        
        public System.Threading.Tasks.Task<string> GetServerAddressAsync() {
            return base.Channel.GetServerAddressAsync();
        }
    }
}
