namespace TorveRia.WSMultiTenantAdminFacade {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MultiTenantAdminFacadeClient : System.ServiceModel.ClientBase<IMultiTenantAdminFacade>, IMultiTenantAdminFacade {
        
        public MultiTenantAdminFacadeClient() {
        }
        
        public MultiTenantAdminFacadeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MultiTenantAdminFacadeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MultiTenantAdminFacadeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MultiTenantAdminFacadeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        GetCurrentUserNameResponse TorveRia.WSMultiTenantAdminFacade.IMultiTenantAdminFacade.GetCurrentUserName(GetCurrentUserNameRequest request) {
            return base.Channel.GetCurrentUserName(request);
        }
        
        public int GetCurrentUserName(out string UserName) {
            GetCurrentUserNameRequest inValue = new GetCurrentUserNameRequest();
            GetCurrentUserNameResponse retVal = ((TorveRia.WSMultiTenantAdminFacade.IMultiTenantAdminFacade)(this)).GetCurrentUserName(inValue);
            UserName = retVal.UserName;
            return retVal.GetCurrentUserNameResult;
        }
        
        public System.Threading.Tasks.Task<GetCurrentUserNameResponse> GetCurrentUserNameAsync(GetCurrentUserNameRequest request) {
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
        
        public IpPbx.Cloud.Configuration.Model.Tenant AddTenant(IpPbx.Cloud.Configuration.Model.Parameter.NewTenantParameters tenantParameters) {
            return base.Channel.AddTenant(tenantParameters);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Tenant> AddTenantAsync(IpPbx.Cloud.Configuration.Model.Parameter.NewTenantParameters tenantParameters) {
            return base.Channel.AddTenantAsync(tenantParameters);
        }
        
        public IpPbx.Cloud.Configuration.Model.Tenant GetSystemTenant() {
            return base.Channel.GetSystemTenant();
        }
        
        public System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Tenant> GetSystemTenantAsync() {
            return base.Channel.GetSystemTenantAsync();
        }
        
        public IpPbx.Cloud.Configuration.Model.Tenant GetTenant(int tenantId) {
            return base.Channel.GetTenant(tenantId);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Tenant> GetTenantAsync(int tenantId) {
            return base.Channel.GetTenantAsync(tenantId);
        }
        
        public int GetTenantIdByTenantDomain(string tenantDomain) {
            return base.Channel.GetTenantIdByTenantDomain(tenantDomain);
        }
        
        public System.Threading.Tasks.Task<int> GetTenantIdByTenantDomainAsync(string tenantDomain) {
            return base.Channel.GetTenantIdByTenantDomainAsync(tenantDomain);
        }
        
        public int GetTenantIdByTenantName(string tenantName) {
            return base.Channel.GetTenantIdByTenantName(tenantName);
        }
        
        public System.Threading.Tasks.Task<int> GetTenantIdByTenantNameAsync(string tenantName) {
            return base.Channel.GetTenantIdByTenantNameAsync(tenantName);
        }
        
        public int GetResellerIdByTenantId(int tenantId) {
            return base.Channel.GetResellerIdByTenantId(tenantId);
        }
        
        public System.Threading.Tasks.Task<int> GetResellerIdByTenantIdAsync(int tenantId) {
            return base.Channel.GetResellerIdByTenantIdAsync(tenantId);
        }
        
        public int GetTenantIdByResellerId(int resellerId) {
            return base.Channel.GetTenantIdByResellerId(resellerId);
        }
        
        public System.Threading.Tasks.Task<int> GetTenantIdByResellerIdAsync(int resellerId) {
            return base.Channel.GetTenantIdByResellerIdAsync(resellerId);
        }
        
        public IpPbx.Cloud.Configuration.Model.Tenant DeleteTenant(int tenantId) {
            return base.Channel.DeleteTenant(tenantId);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Tenant> DeleteTenantAsync(int tenantId) {
            return base.Channel.DeleteTenantAsync(tenantId);
        }
        
        public void UpdateTenant(IpPbx.Cloud.Configuration.Model.Tenant tenant) {
            base.Channel.UpdateTenant(tenant);
        }
        
        public System.Threading.Tasks.Task UpdateTenantAsync(IpPbx.Cloud.Configuration.Model.Tenant tenant) {
            return base.Channel.UpdateTenantAsync(tenant);
        }
        
        public bool PutTrialTenant(IpPbx.Cloud.Configuration.Model.TrialTenant trialTenant) {
            return base.Channel.PutTrialTenant(trialTenant);
        }
        
        public System.Threading.Tasks.Task<bool> PutTrialTenantAsync(IpPbx.Cloud.Configuration.Model.TrialTenant trialTenant) {
            return base.Channel.PutTrialTenantAsync(trialTenant);
        }
        
        public IpPbx.Cloud.Configuration.Model.TrialTenant GetTrialTenant(int tenantId) {
            return base.Channel.GetTrialTenant(tenantId);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.TrialTenant> GetTrialTenantAsync(int tenantId) {
            return base.Channel.GetTrialTenantAsync(tenantId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTrialTenantsResponse TorveRia.WSMultiTenantAdminFacade.IMultiTenantAdminFacade.GetTrialTenants(GetTrialTenantsRequest request) {
            return base.Channel.GetTrialTenants(request);
        }
        
        public System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.TrialTenant> GetTrialTenants(int resellerId, System.Nullable<int> page, System.Nullable<int> pageSize, out int totalCount) {
            GetTrialTenantsRequest inValue = new GetTrialTenantsRequest();
            inValue.resellerId = resellerId;
            inValue.page = page;
            inValue.pageSize = pageSize;
            GetTrialTenantsResponse retVal = ((TorveRia.WSMultiTenantAdminFacade.IMultiTenantAdminFacade)(this)).GetTrialTenants(inValue);
            totalCount = retVal.totalCount;
            return retVal.GetTrialTenantsResult;
        }
        
        public System.Threading.Tasks.Task<GetTrialTenantsResponse> GetTrialTenantsAsync(GetTrialTenantsRequest request) {
            return base.Channel.GetTrialTenantsAsync(request);
        }
        
        public System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Tenant> GetTenants(int resellerId, string name) {
            return base.Channel.GetTenants(resellerId, name);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Tenant>> GetTenantsAsync(int resellerId, string name) {
            return base.Channel.GetTenantsAsync(resellerId, name);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTenantViewResponse TorveRia.WSMultiTenantAdminFacade.IMultiTenantAdminFacade.GetTenantView(GetTenantViewRequest request) {
            return base.Channel.GetTenantView(request);
        }
        
        public System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Tenant> GetTenantView(System.Nullable<int> resellerId, string name, bool excludeSystemTenant, bool excludeResellerTenant, System.Nullable<int> page, System.Nullable<int> pageSize, bool excludeDisabled, out int totalCount) {
            GetTenantViewRequest inValue = new GetTenantViewRequest();
            inValue.resellerId = resellerId;
            inValue.name = name;
            inValue.excludeSystemTenant = excludeSystemTenant;
            inValue.excludeResellerTenant = excludeResellerTenant;
            inValue.page = page;
            inValue.pageSize = pageSize;
            inValue.excludeDisabled = excludeDisabled;
            GetTenantViewResponse retVal = ((TorveRia.WSMultiTenantAdminFacade.IMultiTenantAdminFacade)(this)).GetTenantView(inValue);
            totalCount = retVal.totalCount;
            return retVal.GetTenantViewResult;
        }
        
        public System.Threading.Tasks.Task<GetTenantViewResponse> GetTenantViewAsync(GetTenantViewRequest request) {
            return base.Channel.GetTenantViewAsync(request);
        }
        
        public System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Info.TenantName> GetTenantNames() {
            return base.Channel.GetTenantNames();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Info.TenantName>> GetTenantNamesAsync() {
            return base.Channel.GetTenantNamesAsync();
        }
        
        public IpPbx.Cloud.Configuration.Model.Tenant AddSystemTenant(string cultureName, string serviceUserPassword) {
            return base.Channel.AddSystemTenant(cultureName, serviceUserPassword);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Tenant> AddSystemTenantAsync(string cultureName, string serviceUserPassword) {
            return base.Channel.AddSystemTenantAsync(cultureName, serviceUserPassword);
        }
        
        public System.Collections.Generic.List<string> GetTenantAdminUpns(int tenantID) {
            return base.Channel.GetTenantAdminUpns(tenantID);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<string>> GetTenantAdminUpnsAsync(int tenantID) {
            return base.Channel.GetTenantAdminUpnsAsync(tenantID);
        }
        
        public System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.TenantSync> GetTenantSynchronizationList(int top) {
            return base.Channel.GetTenantSynchronizationList(top);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.TenantSync>> GetTenantSynchronizationListAsync(int top) {
            return base.Channel.GetTenantSynchronizationListAsync(top);
        }
        
        public void UpdateTenantSynchronization(IpPbx.Cloud.Configuration.Model.TenantSync tenantSync) {
            base.Channel.UpdateTenantSynchronization(tenantSync);
        }
        
        public System.Threading.Tasks.Task UpdateTenantSynchronizationAsync(IpPbx.Cloud.Configuration.Model.TenantSync tenantSync) {
            return base.Channel.UpdateTenantSynchronizationAsync(tenantSync);
        }
        
        public IpPbx.Cloud.Configuration.Model.Parameter.UserSynchronizationResult SynchronizeUser(IpPbx.Cloud.Configuration.Model.Parameter.UserSynchronizationParameters userSyncParams) {
            return base.Channel.SynchronizeUser(userSyncParams);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Parameter.UserSynchronizationResult> SynchronizeUserAsync(IpPbx.Cloud.Configuration.Model.Parameter.UserSynchronizationParameters userSyncParams) {
            return base.Channel.SynchronizeUserAsync(userSyncParams);
        }
        
        public IpPbx.Cloud.Configuration.Model.Parameter.UserSynchronizationResult DeleteSynchronizedUser(int tenantId, string syncObjectId) {
            return base.Channel.DeleteSynchronizedUser(tenantId, syncObjectId);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Parameter.UserSynchronizationResult> DeleteSynchronizedUserAsync(int tenantId, string syncObjectId) {
            return base.Channel.DeleteSynchronizedUserAsync(tenantId, syncObjectId);
        }
        
        public bool IsDeploymentPinRequired(string macAddress) {
            return base.Channel.IsDeploymentPinRequired(macAddress);
        }
        
        public System.Threading.Tasks.Task<bool> IsDeploymentPinRequiredAsync(string macAddress) {
            return base.Channel.IsDeploymentPinRequiredAsync(macAddress);
        }
        
        public System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Entities.CloudConnectorBoxUser> GetCloudConnectorBoxUsers(int tenantId) {
            return base.Channel.GetCloudConnectorBoxUsers(tenantId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Entities.CloudConnectorBoxUser>> GetCloudConnectorBoxUsersAsync(int tenantId) {
            return base.Channel.GetCloudConnectorBoxUsersAsync(tenantId);
        }
        
        public int AddCloudConnectorBoxClientUser(int tenantId, string name, string upn, string macAddress) {
            return base.Channel.AddCloudConnectorBoxClientUser(tenantId, name, upn, macAddress);
        }
        
        public System.Threading.Tasks.Task<int> AddCloudConnectorBoxClientUserAsync(int tenantId, string name, string upn, string macAddress) {
            return base.Channel.AddCloudConnectorBoxClientUserAsync(tenantId, name, upn, macAddress);
        }
        
        public int AddCloudConnectorBoxClientUserWithPin(int tenantId, string name, string upn, string macAddress, string deploymentPin) {
            return base.Channel.AddCloudConnectorBoxClientUserWithPin(tenantId, name, upn, macAddress, deploymentPin);
        }
        
        public System.Threading.Tasks.Task<int> AddCloudConnectorBoxClientUserWithPinAsync(int tenantId, string name, string upn, string macAddress, string deploymentPin) {
            return base.Channel.AddCloudConnectorBoxClientUserWithPinAsync(tenantId, name, upn, macAddress, deploymentPin);
        }
        
        public bool UpdateCloudConnectorBoxClientUser(int tenantId, int userId, string name, string macAddress) {
            return base.Channel.UpdateCloudConnectorBoxClientUser(tenantId, userId, name, macAddress);
        }
        
        public System.Threading.Tasks.Task<bool> UpdateCloudConnectorBoxClientUserAsync(int tenantId, int userId, string name, string macAddress) {
            return base.Channel.UpdateCloudConnectorBoxClientUserAsync(tenantId, userId, name, macAddress);
        }
        
        public bool DeleteCloudConnectorBoxClientUser(int tenantId, int userId) {
            return base.Channel.DeleteCloudConnectorBoxClientUser(tenantId, userId);
        }
        
        public System.Threading.Tasks.Task<bool> DeleteCloudConnectorBoxClientUserAsync(int tenantId, int userId) {
            return base.Channel.DeleteCloudConnectorBoxClientUserAsync(tenantId, userId);
        }
        
        public bool AddMacAddressToWhiteList(string macAddress) {
            return base.Channel.AddMacAddressToWhiteList(macAddress);
        }
        
        public System.Threading.Tasks.Task<bool> AddMacAddressToWhiteListAsync(string macAddress) {
            return base.Channel.AddMacAddressToWhiteListAsync(macAddress);
        }
        
        public System.Collections.Generic.List<TenantUserCount> GetTenantSeatCountInfo(System.Collections.Generic.List<int> tenantIds) {
            return base.Channel.GetTenantSeatCountInfo(tenantIds);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<TenantUserCount>> GetTenantSeatCountInfoAsync(System.Collections.Generic.List<int> tenantIds) {
            return base.Channel.GetTenantSeatCountInfoAsync(tenantIds);
        }
        
        public IpPbx.Cloud.Configuration.Model.Info.RedirectInfo GetRedirectInfo(int tenantId) {
            return base.Channel.GetRedirectInfo(tenantId);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Info.RedirectInfo> GetRedirectInfoAsync(int tenantId) {
            return base.Channel.GetRedirectInfoAsync(tenantId);
        }
        
        public IpPbx.Cloud.Configuration.Model.Info.CreateCertificateResult SetTenantRootCertificate(int tenantId, byte[] certificate, bool ignoreDevicesWithNotDeployedClientCertificates) {
            return base.Channel.SetTenantRootCertificate(tenantId, certificate, ignoreDevicesWithNotDeployedClientCertificates);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Info.CreateCertificateResult> SetTenantRootCertificateAsync(int tenantId, byte[] certificate, bool ignoreDevicesWithNotDeployedClientCertificates) {
            return base.Channel.SetTenantRootCertificateAsync(tenantId, certificate, ignoreDevicesWithNotDeployedClientCertificates);
        }
        
        public System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Info.CertificateInfo> GetCertificateInfo(int tenantId) {
            return base.Channel.GetCertificateInfo(tenantId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Info.CertificateInfo>> GetCertificateInfoAsync(int tenantId) {
            return base.Channel.GetCertificateInfoAsync(tenantId);
        }
        
        public IpPbx.Cloud.Configuration.Model.Info.CreateCertificateResult CreateNewCertificates(int tenantId, bool ignoreDevicesWithNotDeployedClientCertificates) {
            return base.Channel.CreateNewCertificates(tenantId, ignoreDevicesWithNotDeployedClientCertificates);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Info.CreateCertificateResult> CreateNewCertificatesAsync(int tenantId, bool ignoreDevicesWithNotDeployedClientCertificates) {
            return base.Channel.CreateNewCertificatesAsync(tenantId, ignoreDevicesWithNotDeployedClientCertificates);
        }
        
        public IpPbx.Cloud.Configuration.Model.Info.CreateCertificateResult CreateNewClientCertificate(int tenantId, bool ignoreDevicesWithNotDeployedClientCertificates) {
            return base.Channel.CreateNewClientCertificate(tenantId, ignoreDevicesWithNotDeployedClientCertificates);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Info.CreateCertificateResult> CreateNewClientCertificateAsync(int tenantId, bool ignoreDevicesWithNotDeployedClientCertificates) {
            return base.Channel.CreateNewClientCertificateAsync(tenantId, ignoreDevicesWithNotDeployedClientCertificates);
        }
        
        public byte[] GetClientCertificate(int tenantId) {
            return base.Channel.GetClientCertificate(tenantId);
        }
        
        public System.Threading.Tasks.Task<byte[]> GetClientCertificateAsync(int tenantId) {
            return base.Channel.GetClientCertificateAsync(tenantId);
        }
        
        public bool AddCertificateToBlackList(int tenantId, string thumbprint) {
            return base.Channel.AddCertificateToBlackList(tenantId, thumbprint);
        }
        
        public System.Threading.Tasks.Task<bool> AddCertificateToBlackListAsync(int tenantId, string thumbprint) {
            return base.Channel.AddCertificateToBlackListAsync(tenantId, thumbprint);
        }
        
        public bool DeleteCertificateFromBlackList(int tenantId, string thumbprint) {
            return base.Channel.DeleteCertificateFromBlackList(tenantId, thumbprint);
        }
        
        public System.Threading.Tasks.Task<bool> DeleteCertificateFromBlackListAsync(int tenantId, string thumbprint) {
            return base.Channel.DeleteCertificateFromBlackListAsync(tenantId, thumbprint);
        }
        
        public System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.CertificateBlackListEntry> GetCertificatesFromBlackList(System.DateTime since) {
            return base.Channel.GetCertificatesFromBlackList(since);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.CertificateBlackListEntry>> GetCertificatesFromBlackListAsync(System.DateTime since) {
            return base.Channel.GetCertificatesFromBlackListAsync(since);
        }
        
        public IpPbx.Cloud.Configuration.Model.Reseller AddReseller(IpPbx.Cloud.Configuration.Model.Parameter.NewResellerParameters resellerParameters) {
            return base.Channel.AddReseller(resellerParameters);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Reseller> AddResellerAsync(IpPbx.Cloud.Configuration.Model.Parameter.NewResellerParameters resellerParameters) {
            return base.Channel.AddResellerAsync(resellerParameters);
        }
        
        public IpPbx.Cloud.Configuration.Model.Reseller DeleteReseller(int resellerId) {
            return base.Channel.DeleteReseller(resellerId);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Reseller> DeleteResellerAsync(int resellerId) {
            return base.Channel.DeleteResellerAsync(resellerId);
        }
        
        public void UpdateReseller(IpPbx.Cloud.Configuration.Model.Reseller reseller) {
            base.Channel.UpdateReseller(reseller);
        }
        
        public System.Threading.Tasks.Task UpdateResellerAsync(IpPbx.Cloud.Configuration.Model.Reseller reseller) {
            return base.Channel.UpdateResellerAsync(reseller);
        }
        
        public IpPbx.Cloud.Configuration.Model.Reseller GetReseller(int resellerId) {
            return base.Channel.GetReseller(resellerId);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Reseller> GetResellerAsync(int resellerId) {
            return base.Channel.GetResellerAsync(resellerId);
        }
        
        public System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Reseller> GetResellers() {
            return base.Channel.GetResellers();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Reseller>> GetResellersAsync() {
            return base.Channel.GetResellersAsync();
        }
        
        public System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Tenant> GetResellerTenants(int resellerId) {
            return base.Channel.GetResellerTenants(resellerId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Tenant>> GetResellerTenantsAsync(int resellerId) {
            return base.Channel.GetResellerTenantsAsync(resellerId);
        }
        
        public System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Info.UserQuotaInfo> GetQuotaInfos(int tenantId) {
            return base.Channel.GetQuotaInfos(tenantId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Info.UserQuotaInfo>> GetQuotaInfosAsync(int tenantId) {
            return base.Channel.GetQuotaInfosAsync(tenantId);
        }
        
        public System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.PbxTenantAssignmentTask> GetTenantAssignmentTasks() {
            return base.Channel.GetTenantAssignmentTasks();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.PbxTenantAssignmentTask>> GetTenantAssignmentTasksAsync() {
            return base.Channel.GetTenantAssignmentTasksAsync();
        }
        
        public IpPbx.Cloud.Configuration.Model.PbxTenantAssignmentTask AddTenantAssignmentTask(IpPbx.Cloud.Configuration.Model.PbxTenantAssignmentTask task) {
            return base.Channel.AddTenantAssignmentTask(task);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.PbxTenantAssignmentTask> AddTenantAssignmentTaskAsync(IpPbx.Cloud.Configuration.Model.PbxTenantAssignmentTask task) {
            return base.Channel.AddTenantAssignmentTaskAsync(task);
        }
        
        public bool LockTenantAssignmentTask(int taskId, string address) {
            return base.Channel.LockTenantAssignmentTask(taskId, address);
        }
        
        public System.Threading.Tasks.Task<bool> LockTenantAssignmentTaskAsync(int taskId, string address) {
            return base.Channel.LockTenantAssignmentTaskAsync(taskId, address);
        }
        
        public bool UnlockTenantAssignmentTask(int taskId, string address) {
            return base.Channel.UnlockTenantAssignmentTask(taskId, address);
        }
        
        public System.Threading.Tasks.Task<bool> UnlockTenantAssignmentTaskAsync(int taskId, string address) {
            return base.Channel.UnlockTenantAssignmentTaskAsync(taskId, address);
        }
        
        public bool DeleteTenantAssignmentTask(int taskId) {
            return base.Channel.DeleteTenantAssignmentTask(taskId);
        }
        
        public System.Threading.Tasks.Task<bool> DeleteTenantAssignmentTaskAsync(int taskId) {
            return base.Channel.DeleteTenantAssignmentTaskAsync(taskId);
        }
        
        public System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.PbxTenantAssignmentTask> GetTenantAssignmentTasksByTenant(int tenantId) {
            return base.Channel.GetTenantAssignmentTasksByTenant(tenantId);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.PbxTenantAssignmentTask>> GetTenantAssignmentTasksByTenantAsync(int tenantId) {
            return base.Channel.GetTenantAssignmentTasksByTenantAsync(tenantId);
        }
        
        public IpPbx.Cloud.Configuration.Model.PbxTenantAssignmentTask AddTenantAssignmentTaskForUserLoadBalancing(int tenantId, bool softLimit, bool hardLimit) {
            return base.Channel.AddTenantAssignmentTaskForUserLoadBalancing(tenantId, softLimit, hardLimit);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.PbxTenantAssignmentTask> AddTenantAssignmentTaskForUserLoadBalancingAsync(int tenantId, bool softLimit, bool hardLimit) {
            return base.Channel.AddTenantAssignmentTaskForUserLoadBalancingAsync(tenantId, softLimit, hardLimit);
        }
        
        public bool RescheduleTenantAssignmentTasksForUserLoadBalancing() {
            return base.Channel.RescheduleTenantAssignmentTasksForUserLoadBalancing();
        }
        
        public System.Threading.Tasks.Task<bool> RescheduleTenantAssignmentTasksForUserLoadBalancingAsync() {
            return base.Channel.RescheduleTenantAssignmentTasksForUserLoadBalancingAsync();
        }
        
        public System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.PbxInstanceGoOfflineTask> GetInstanceGoOfflineTasks() {
            return base.Channel.GetInstanceGoOfflineTasks();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.PbxInstanceGoOfflineTask>> GetInstanceGoOfflineTasksAsync() {
            return base.Channel.GetInstanceGoOfflineTasksAsync();
        }
        
        public bool LockInstanceGoOfflineTask(int taskId, string address) {
            return base.Channel.LockInstanceGoOfflineTask(taskId, address);
        }
        
        public System.Threading.Tasks.Task<bool> LockInstanceGoOfflineTaskAsync(int taskId, string address) {
            return base.Channel.LockInstanceGoOfflineTaskAsync(taskId, address);
        }
        
        public IpPbx.Cloud.Configuration.Model.PbxInstanceGoOfflineTask AddInstanceGoOfflineTask(IpPbx.Cloud.Configuration.Model.PbxInstanceGoOfflineTask task) {
            return base.Channel.AddInstanceGoOfflineTask(task);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.PbxInstanceGoOfflineTask> AddInstanceGoOfflineTaskAsync(IpPbx.Cloud.Configuration.Model.PbxInstanceGoOfflineTask task) {
            return base.Channel.AddInstanceGoOfflineTaskAsync(task);
        }
        
        public bool UnlockInstanceGoOfflineTask(int taskId, string address) {
            return base.Channel.UnlockInstanceGoOfflineTask(taskId, address);
        }
        
        public System.Threading.Tasks.Task<bool> UnlockInstanceGoOfflineTaskAsync(int taskId, string address) {
            return base.Channel.UnlockInstanceGoOfflineTaskAsync(taskId, address);
        }
        
        public bool DeleteInstanceGoOfflineTask(int taskId) {
            return base.Channel.DeleteInstanceGoOfflineTask(taskId);
        }
        
        public System.Threading.Tasks.Task<bool> DeleteInstanceGoOfflineTaskAsync(int taskId) {
            return base.Channel.DeleteInstanceGoOfflineTaskAsync(taskId);
        }
        
        public void CreateDefaultLineKeyConfiguration(int userId) {
            base.Channel.CreateDefaultLineKeyConfiguration(userId);
        }
        
        public System.Threading.Tasks.Task CreateDefaultLineKeyConfigurationAsync(int userId) {
            return base.Channel.CreateDefaultLineKeyConfigurationAsync(userId);
        }
        
        public void CreateUserProfileDefaultConfiguration(int userId) {
            base.Channel.CreateUserProfileDefaultConfiguration(userId);
        }
        
        public System.Threading.Tasks.Task CreateUserProfileDefaultConfigurationAsync(int userId) {
            return base.Channel.CreateUserProfileDefaultConfigurationAsync(userId);
        }
        
        public User GetUserDefaultValues(int tenantId, int locationId) {
            return base.Channel.GetUserDefaultValues(tenantId, locationId);
        }
        
        public System.Threading.Tasks.Task<User> GetUserDefaultValuesAsync(int tenantId, int locationId) {
            return base.Channel.GetUserDefaultValuesAsync(tenantId, locationId);
        }
        
        public void ResetConcurrencyMap() {
            base.Channel.ResetConcurrencyMap();
        }
        
        public System.Threading.Tasks.Task ResetConcurrencyMapAsync() {
            return base.Channel.ResetConcurrencyMapAsync();
        }
        
        public System.Guid StartMigrationDataImport(IpPbx.Cloud.Configuration.Model.Parameter.StartMigrationParameters param) {
            return base.Channel.StartMigrationDataImport(param);
        }
        
        public System.Threading.Tasks.Task<System.Guid> StartMigrationDataImportAsync(IpPbx.Cloud.Configuration.Model.Parameter.StartMigrationParameters param) {
            return base.Channel.StartMigrationDataImportAsync(param);
        }
        
        public System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Info.MigrationInfo> GetActiveMigrationInfos() {
            return base.Channel.GetActiveMigrationInfos();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Info.MigrationInfo>> GetActiveMigrationInfosAsync() {
            return base.Channel.GetActiveMigrationInfosAsync();
        }
        
        public IpPbx.Cloud.Configuration.Model.Info.MigrationInfo GetMigrationInfo(int tenantId) {
            return base.Channel.GetMigrationInfo(tenantId);
        }
        
        public System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Info.MigrationInfo> GetMigrationInfoAsync(int tenantId) {
            return base.Channel.GetMigrationInfoAsync(tenantId);
        }
        
        public System.Guid CreateBulkAdministrationExportFile(int tenantId) {
            return base.Channel.CreateBulkAdministrationExportFile(tenantId);
        }
        
        public System.Threading.Tasks.Task<System.Guid> CreateBulkAdministrationExportFileAsync(int tenantId) {
            return base.Channel.CreateBulkAdministrationExportFileAsync(tenantId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ImportBulkAdministrationExportFileResponse TorveRia.WSMultiTenantAdminFacade.IMultiTenantAdminFacade.ImportBulkAdministrationExportFile(ImportBulkAdministrationExportFileRequest request) {
            return base.Channel.ImportBulkAdministrationExportFile(request);
        }
        
        public bool ImportBulkAdministrationExportFile(IpPbx.Cloud.Configuration.Model.Parameter.BulkImportParameters importParams, out string report) {
            ImportBulkAdministrationExportFileRequest inValue = new ImportBulkAdministrationExportFileRequest();
            inValue.importParams = importParams;
            ImportBulkAdministrationExportFileResponse retVal = ((TorveRia.WSMultiTenantAdminFacade.IMultiTenantAdminFacade)(this)).ImportBulkAdministrationExportFile(inValue);
            report = retVal.report;
            return retVal.ImportBulkAdministrationExportFileResult;
        }
        
        public System.Threading.Tasks.Task<ImportBulkAdministrationExportFileResponse> ImportBulkAdministrationExportFileAsync(ImportBulkAdministrationExportFileRequest request) {
            return base.Channel.ImportBulkAdministrationExportFileAsync(request);
        }
        
        public bool NotifyInstanceReload() {
            return base.Channel.NotifyInstanceReload();
        }
        
        public System.Threading.Tasks.Task<bool> NotifyInstanceReloadAsync() {
            return base.Channel.NotifyInstanceReloadAsync();
        }
        
        public bool NotifyTenantReload(int tenantId) {
            return base.Channel.NotifyTenantReload(tenantId);
        }
        
        public System.Threading.Tasks.Task<bool> NotifyTenantReloadAsync(int tenantId) {
            return base.Channel.NotifyTenantReloadAsync(tenantId);
        }
    }
}
