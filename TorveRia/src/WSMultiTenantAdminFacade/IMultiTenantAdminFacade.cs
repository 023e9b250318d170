namespace TorveRia.WSMultiTenantAdminFacade {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WSMultiTenantAdminFacade.IMultiTenantAdminFacade")]
    public interface IMultiTenantAdminFacade {
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/Ping", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/PingResponse")]
        void Ping();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/Ping", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/PingResponse")]
        System.Threading.Tasks.Task PingAsync();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetSupportedClientVersions", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetSupportedClientVersionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetSupportedClientVersionsTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.Collections.Generic.List<string> GetSupportedClientVersions();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetSupportedClientVersions", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetSupportedClientVersionsResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<string>> GetSupportedClientVersionsAsync();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetCurrentUserID", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetCurrentUserIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetCurrentUserIDTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetCurrentUserID();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetCurrentUserID", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetCurrentUserIDResponse")]
        System.Threading.Tasks.Task<int> GetCurrentUserIDAsync();
        
        // CODEGEN: Parameter 'GetCurrentUserNameResult' requires additional schema information that is not encoded in the WSDL, such as ParameterName, IsNullable, and IsUnbounded
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetCurrentUserName", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetCurrentUserNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetCurrentUserNameTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        GetCurrentUserNameResponse GetCurrentUserName(GetCurrentUserNameRequest request);
        
        // CODEGEN: Parameter 'GetCurrentUserNameResult' requires additional schema information that is not encoded in the WSDL, such as ParameterName, IsNullable, and IsUnbounded
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetCurrentUserName", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetCurrentUserNameResponse")]
        System.Threading.Tasks.Task<GetCurrentUserNameResponse> GetCurrentUserNameAsync(GetCurrentUserNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/CheckVersion", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/CheckVersionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/CheckVersionTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void CheckVersion();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/CheckVersion", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/CheckVersionResponse")]
        System.Threading.Tasks.Task CheckVersionAsync();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/HasRole", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/HasRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/HasRoleTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool HasRole(BuildInRoles role);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/HasRole", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/HasRoleResponse")]
        System.Threading.Tasks.Task<bool> HasRoleAsync(BuildInRoles role);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetPossibleIpPbxUserNames", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetPossibleIpPbxUserNamesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetPossibleIpPbxUserNamesTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.Collections.Generic.List<string> GetPossibleIpPbxUserNames();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetPossibleIpPbxUserNames", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetPossibleIpPbxUserNamesResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<string>> GetPossibleIpPbxUserNamesAsync();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetServerRequestTimeOut", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetServerRequestTimeOutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetServerRequestTimeOutTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.TimeSpan GetServerRequestTimeOut();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetServerRequestTimeOut", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetServerRequestTimeOutResponse")]
        System.Threading.Tasks.Task<System.TimeSpan> GetServerRequestTimeOutAsync();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/IMultiTenantAdminFacade/AddTenant", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/AddTenantResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/AddTenantTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Cloud.Configuration.Model.Tenant AddTenant(IpPbx.Cloud.Configuration.Model.Parameter.NewTenantParameters tenantParameters);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/IMultiTenantAdminFacade/AddTenant", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/AddTenantResponse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Tenant> AddTenantAsync(IpPbx.Cloud.Configuration.Model.Parameter.NewTenantParameters tenantParameters);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/IMultiTenantAdminFacade/GetSystemTenant", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetSystemTenantResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetSystemTenantTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Cloud.Configuration.Model.Tenant GetSystemTenant();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/IMultiTenantAdminFacade/GetSystemTenant", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetSystemTenantResponse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Tenant> GetSystemTenantAsync();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenant", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTenantResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Cloud.Configuration.Model.Tenant GetTenant(int tenantId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenant", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTenantResponse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Tenant> GetTenantAsync(int tenantId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantIdByTenantDomain", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTenantIdByTenantDomainResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantIdByTenantDomainTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetTenantIdByTenantDomain(string tenantDomain);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantIdByTenantDomain", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTenantIdByTenantDomainResponse")]
        System.Threading.Tasks.Task<int> GetTenantIdByTenantDomainAsync(string tenantDomain);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantIdByTenantName", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTenantIdByTenantNameResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantIdByTenantNameTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetTenantIdByTenantName(string tenantName);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantIdByTenantName", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTenantIdByTenantNameResponse")]
        System.Threading.Tasks.Task<int> GetTenantIdByTenantNameAsync(string tenantName);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/IMultiTenantAdminFacade/GetResellerIdByTenantId", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetResellerIdByTenantIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetResellerIdByTenantIdTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetResellerIdByTenantId(int tenantId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/IMultiTenantAdminFacade/GetResellerIdByTenantId", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetResellerIdByTenantIdResponse")]
        System.Threading.Tasks.Task<int> GetResellerIdByTenantIdAsync(int tenantId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantIdByResellerId", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTenantIdByResellerIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantIdByResellerIdTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int GetTenantIdByResellerId(int resellerId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantIdByResellerId", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTenantIdByResellerIdResponse")]
        System.Threading.Tasks.Task<int> GetTenantIdByResellerIdAsync(int resellerId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/DeleteTenant", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/DeleteTenantResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/DeleteTenantTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Cloud.Configuration.Model.Tenant DeleteTenant(int tenantId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/DeleteTenant", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/DeleteTenantResponse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Tenant> DeleteTenantAsync(int tenantId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/UpdateTenant", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/UpdateTenantResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/UpdateTenantTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void UpdateTenant(IpPbx.Cloud.Configuration.Model.Tenant tenant);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/UpdateTenant", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/UpdateTenantResponse")]
        System.Threading.Tasks.Task UpdateTenantAsync(IpPbx.Cloud.Configuration.Model.Tenant tenant);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/PutTrialTenant", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/PutTrialTenantResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/PutTrialTenantTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool PutTrialTenant(IpPbx.Cloud.Configuration.Model.TrialTenant trialTenant);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/PutTrialTenant", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/PutTrialTenantResponse")]
        System.Threading.Tasks.Task<bool> PutTrialTenantAsync(IpPbx.Cloud.Configuration.Model.TrialTenant trialTenant);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTrialTenant", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTrialTenantResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetTrialTenantTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Cloud.Configuration.Model.TrialTenant GetTrialTenant(int tenantId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTrialTenant", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTrialTenantResponse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.TrialTenant> GetTrialTenantAsync(int tenantId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTrialTenants", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTrialTenantsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetTrialTenantsTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        // CODEGEN: Parameter 'GetTrialTenantsResult' requires additional schema information that is not encoded in the WSDL, such as ParameterName, IsNullable, and IsUnbounded
        GetTrialTenantsResponse GetTrialTenants(GetTrialTenantsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTrialTenants", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTrialTenantsResponse")]
        System.Threading.Tasks.Task<GetTrialTenantsResponse> GetTrialTenantsAsync(GetTrialTenantsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenants", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTenantsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantsTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Tenant> GetTenants(int resellerId, string name);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenants", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTenantsResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Tenant>> GetTenantsAsync(int resellerId, string name);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantView", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTenantViewResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantViewTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        // CODEGEN: Parameter 'GetTenantViewResult' requires additional schema information that is not encoded in the WSDL, such as ParameterName, IsNullable, and IsUnbounded
        GetTenantViewResponse GetTenantView(GetTenantViewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantView", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTenantViewResponse")]
        System.Threading.Tasks.Task<GetTenantViewResponse> GetTenantViewAsync(GetTenantViewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantNames", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTenantNamesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantNamesTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Info.TenantName> GetTenantNames();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantNames", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTenantNamesResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Info.TenantName>> GetTenantNamesAsync();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/AddSystemTenant", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/AddSystemTenantResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/AddSystemTenantTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Cloud.Configuration.Model.Tenant AddSystemTenant(string cultureName, string serviceUserPassword);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/AddSystemTenant", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/AddSystemTenantResponse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Tenant> AddSystemTenantAsync(string cultureName, string serviceUserPassword);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantAdminUpns", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTenantAdminUpnsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantAdminUpnsTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.Collections.Generic.List<string> GetTenantAdminUpns(int tenantID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantAdminUpns", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTenantAdminUpnsResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<string>> GetTenantAdminUpnsAsync(int tenantID);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantSynchronizationList", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTenantSynchronizationListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantSynchronizationListTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.TenantSync> GetTenantSynchronizationList(int top);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantSynchronizationList", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTenantSynchronizationListResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.TenantSync>> GetTenantSynchronizationListAsync(int top);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/UpdateTenantSynchronization", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/UpdateTenantSynchronizationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/UpdateTenantSynchronizationTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void UpdateTenantSynchronization(IpPbx.Cloud.Configuration.Model.TenantSync tenantSync);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/UpdateTenantSynchronization", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/UpdateTenantSynchronizationResponse")]
        System.Threading.Tasks.Task UpdateTenantSynchronizationAsync(IpPbx.Cloud.Configuration.Model.TenantSync tenantSync);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/SynchronizeUser", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/SynchronizeUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/SynchronizeUserTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Cloud.Configuration.Model.Parameter.UserSynchronizationResult SynchronizeUser(IpPbx.Cloud.Configuration.Model.Parameter.UserSynchronizationParameters userSyncParams);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/SynchronizeUser", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/SynchronizeUserResponse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Parameter.UserSynchronizationResult> SynchronizeUserAsync(IpPbx.Cloud.Configuration.Model.Parameter.UserSynchronizationParameters userSyncParams);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/DeleteSynchronizedUser", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/DeleteSynchronizedUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/DeleteSynchronizedUserTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Cloud.Configuration.Model.Parameter.UserSynchronizationResult DeleteSynchronizedUser(int tenantId, string syncObjectId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/DeleteSynchronizedUser", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/DeleteSynchronizedUserResponse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Parameter.UserSynchronizationResult> DeleteSynchronizedUserAsync(int tenantId, string syncObjectId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/IsDeploymentPinRequired", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/IsDeploymentPinRequiredResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/IsDeploymentPinRequiredTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool IsDeploymentPinRequired(string macAddress);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/IsDeploymentPinRequired", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/IsDeploymentPinRequiredResponse")]
        System.Threading.Tasks.Task<bool> IsDeploymentPinRequiredAsync(string macAddress);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetCloudConnectorBoxUsers", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetCloudConnectorBoxUsersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetCloudConnectorBoxUsersTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Entities.CloudConnectorBoxUser> GetCloudConnectorBoxUsers(int tenantId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetCloudConnectorBoxUsers", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetCloudConnectorBoxUsersResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Entities.CloudConnectorBoxUser>> GetCloudConnectorBoxUsersAsync(int tenantId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/AddCloudConnectorBoxClientUser", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/AddCloudConnectorBoxClientUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/AddCloudConnectorBoxClientUserTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int AddCloudConnectorBoxClientUser(int tenantId, string name, string upn, string macAddress);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/AddCloudConnectorBoxClientUser", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/AddCloudConnectorBoxClientUserResponse")]
        System.Threading.Tasks.Task<int> AddCloudConnectorBoxClientUserAsync(int tenantId, string name, string upn, string macAddress);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/AddCloudConnectorBoxClientUserWithPin", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/AddCloudConnectorBoxClientUserWithPinResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/AddCloudConnectorBoxClientUserWithPinTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        int AddCloudConnectorBoxClientUserWithPin(int tenantId, string name, string upn, string macAddress, string deploymentPin);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/AddCloudConnectorBoxClientUserWithPin", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/AddCloudConnectorBoxClientUserWithPinResponse")]
        System.Threading.Tasks.Task<int> AddCloudConnectorBoxClientUserWithPinAsync(int tenantId, string name, string upn, string macAddress, string deploymentPin);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/UpdateCloudConnectorBoxClientUser", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/UpdateCloudConnectorBoxClientUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/UpdateCloudConnectorBoxClientUserTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool UpdateCloudConnectorBoxClientUser(int tenantId, int userId, string name, string macAddress);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/UpdateCloudConnectorBoxClientUser", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/UpdateCloudConnectorBoxClientUserResponse")]
        System.Threading.Tasks.Task<bool> UpdateCloudConnectorBoxClientUserAsync(int tenantId, int userId, string name, string macAddress);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/DeleteCloudConnectorBoxClientUser", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/DeleteCloudConnectorBoxClientUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/DeleteCloudConnectorBoxClientUserTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool DeleteCloudConnectorBoxClientUser(int tenantId, int userId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/DeleteCloudConnectorBoxClientUser", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/DeleteCloudConnectorBoxClientUserResponse")]
        System.Threading.Tasks.Task<bool> DeleteCloudConnectorBoxClientUserAsync(int tenantId, int userId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/AddMacAddressToWhiteList", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/AddMacAddressToWhiteListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/AddMacAddressToWhiteListTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool AddMacAddressToWhiteList(string macAddress);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/AddMacAddressToWhiteList", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/AddMacAddressToWhiteListResponse")]
        System.Threading.Tasks.Task<bool> AddMacAddressToWhiteListAsync(string macAddress);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantSeatCountInfo", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTenantSeatCountInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantSeatCountInfoTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.Collections.Generic.List<TenantUserCount> GetTenantSeatCountInfo(System.Collections.Generic.List<int> tenantIds);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantSeatCountInfo", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTenantSeatCountInfoResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<TenantUserCount>> GetTenantSeatCountInfoAsync(System.Collections.Generic.List<int> tenantIds);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetRedirectInfo", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetRedirectInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetRedirectInfoTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Cloud.Configuration.Model.Info.RedirectInfo GetRedirectInfo(int tenantId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetRedirectInfo", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetRedirectInfoResponse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Info.RedirectInfo> GetRedirectInfoAsync(int tenantId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/IMultiTenantAdminFacade/SetTenantRootCertificate", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/SetTenantRootCertificateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/SetTenantRootCertificateTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Cloud.Configuration.Model.Info.CreateCertificateResult SetTenantRootCertificate(int tenantId, byte[] certificate, bool ignoreDevicesWithNotDeployedClientCertificates);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/IMultiTenantAdminFacade/SetTenantRootCertificate", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/SetTenantRootCertificateResponse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Info.CreateCertificateResult> SetTenantRootCertificateAsync(int tenantId, byte[] certificate, bool ignoreDevicesWithNotDeployedClientCertificates);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetCertificateInfo", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetCertificateInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetCertificateInfoTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Info.CertificateInfo> GetCertificateInfo(int tenantId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetCertificateInfo", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetCertificateInfoResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Info.CertificateInfo>> GetCertificateInfoAsync(int tenantId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/CreateNewCertificates", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/CreateNewCertificatesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/CreateNewCertificatesTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Cloud.Configuration.Model.Info.CreateCertificateResult CreateNewCertificates(int tenantId, bool ignoreDevicesWithNotDeployedClientCertificates);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/CreateNewCertificates", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/CreateNewCertificatesResponse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Info.CreateCertificateResult> CreateNewCertificatesAsync(int tenantId, bool ignoreDevicesWithNotDeployedClientCertificates);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/CreateNewClientCertificate", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/CreateNewClientCertificateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/CreateNewClientCertificateTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Cloud.Configuration.Model.Info.CreateCertificateResult CreateNewClientCertificate(int tenantId, bool ignoreDevicesWithNotDeployedClientCertificates);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/CreateNewClientCertificate", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/CreateNewClientCertificateResponse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Info.CreateCertificateResult> CreateNewClientCertificateAsync(int tenantId, bool ignoreDevicesWithNotDeployedClientCertificates);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/IMultiTenantAdminFacade/GetClientCertificate", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetClientCertificateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetClientCertificateTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        byte[] GetClientCertificate(int tenantId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign, Action="http://tempuri.org/IMultiTenantAdminFacade/GetClientCertificate", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetClientCertificateResponse")]
        System.Threading.Tasks.Task<byte[]> GetClientCertificateAsync(int tenantId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/AddCertificateToBlackList", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/AddCertificateToBlackListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/AddCertificateToBlackListTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool AddCertificateToBlackList(int tenantId, string thumbprint);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/AddCertificateToBlackList", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/AddCertificateToBlackListResponse")]
        System.Threading.Tasks.Task<bool> AddCertificateToBlackListAsync(int tenantId, string thumbprint);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/DeleteCertificateFromBlackList", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/DeleteCertificateFromBlackListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/DeleteCertificateFromBlackListTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool DeleteCertificateFromBlackList(int tenantId, string thumbprint);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/DeleteCertificateFromBlackList", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/DeleteCertificateFromBlackListResponse")]
        System.Threading.Tasks.Task<bool> DeleteCertificateFromBlackListAsync(int tenantId, string thumbprint);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetCertificatesFromBlackList", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetCertificatesFromBlackListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetCertificatesFromBlackListTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.CertificateBlackListEntry> GetCertificatesFromBlackList(System.DateTime since);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetCertificatesFromBlackList", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetCertificatesFromBlackListResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.CertificateBlackListEntry>> GetCertificatesFromBlackListAsync(System.DateTime since);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/AddReseller", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/AddResellerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/AddResellerTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Cloud.Configuration.Model.Reseller AddReseller(IpPbx.Cloud.Configuration.Model.Parameter.NewResellerParameters resellerParameters);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/AddReseller", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/AddResellerResponse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Reseller> AddResellerAsync(IpPbx.Cloud.Configuration.Model.Parameter.NewResellerParameters resellerParameters);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/DeleteReseller", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/DeleteResellerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/DeleteResellerTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Cloud.Configuration.Model.Reseller DeleteReseller(int resellerId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/DeleteReseller", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/DeleteResellerResponse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Reseller> DeleteResellerAsync(int resellerId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/UpdateReseller", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/UpdateResellerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/UpdateResellerTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void UpdateReseller(IpPbx.Cloud.Configuration.Model.Reseller reseller);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/UpdateReseller", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/UpdateResellerResponse")]
        System.Threading.Tasks.Task UpdateResellerAsync(IpPbx.Cloud.Configuration.Model.Reseller reseller);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetReseller", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetResellerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetResellerTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Cloud.Configuration.Model.Reseller GetReseller(int resellerId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetReseller", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetResellerResponse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Reseller> GetResellerAsync(int resellerId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetResellers", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetResellersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetResellersTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Reseller> GetResellers();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetResellers", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetResellersResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Reseller>> GetResellersAsync();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetResellerTenants", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetResellerTenantsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetResellerTenantsTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Tenant> GetResellerTenants(int resellerId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetResellerTenants", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetResellerTenantsResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Tenant>> GetResellerTenantsAsync(int resellerId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetQuotaInfos", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetQuotaInfosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetQuotaInfosTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Info.UserQuotaInfo> GetQuotaInfos(int tenantId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetQuotaInfos", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetQuotaInfosResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Info.UserQuotaInfo>> GetQuotaInfosAsync(int tenantId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantAssignmentTasks", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTenantAssignmentTasksResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantAssignmentTasksTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.PbxTenantAssignmentTask> GetTenantAssignmentTasks();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantAssignmentTasks", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTenantAssignmentTasksResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.PbxTenantAssignmentTask>> GetTenantAssignmentTasksAsync();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/AddTenantAssignmentTask", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/AddTenantAssignmentTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/AddTenantAssignmentTaskTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Cloud.Configuration.Model.PbxTenantAssignmentTask AddTenantAssignmentTask(IpPbx.Cloud.Configuration.Model.PbxTenantAssignmentTask task);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/AddTenantAssignmentTask", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/AddTenantAssignmentTaskResponse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.PbxTenantAssignmentTask> AddTenantAssignmentTaskAsync(IpPbx.Cloud.Configuration.Model.PbxTenantAssignmentTask task);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/LockTenantAssignmentTask", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/LockTenantAssignmentTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/LockTenantAssignmentTaskTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool LockTenantAssignmentTask(int taskId, string address);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/LockTenantAssignmentTask", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/LockTenantAssignmentTaskResponse")]
        System.Threading.Tasks.Task<bool> LockTenantAssignmentTaskAsync(int taskId, string address);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/UnlockTenantAssignmentTask", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/UnlockTenantAssignmentTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/UnlockTenantAssignmentTaskTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool UnlockTenantAssignmentTask(int taskId, string address);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/UnlockTenantAssignmentTask", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/UnlockTenantAssignmentTaskResponse")]
        System.Threading.Tasks.Task<bool> UnlockTenantAssignmentTaskAsync(int taskId, string address);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/DeleteTenantAssignmentTask", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/DeleteTenantAssignmentTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/DeleteTenantAssignmentTaskTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool DeleteTenantAssignmentTask(int taskId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/DeleteTenantAssignmentTask", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/DeleteTenantAssignmentTaskResponse")]
        System.Threading.Tasks.Task<bool> DeleteTenantAssignmentTaskAsync(int taskId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantAssignmentTasksByTenant", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTenantAssignmentTasksByTenantResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantAssignmentTasksByTenantTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.PbxTenantAssignmentTask> GetTenantAssignmentTasksByTenant(int tenantId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetTenantAssignmentTasksByTenant", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetTenantAssignmentTasksByTenantResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.PbxTenantAssignmentTask>> GetTenantAssignmentTasksByTenantAsync(int tenantId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/AddTenantAssignmentTaskForUserLoadBalancing", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/AddTenantAssignmentTaskForUserLoadBalancingRespo" +
            "nse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/AddTenantAssignmentTaskForUserLoadBalancingTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Cloud.Configuration.Model.PbxTenantAssignmentTask AddTenantAssignmentTaskForUserLoadBalancing(int tenantId, bool softLimit, bool hardLimit);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/AddTenantAssignmentTaskForUserLoadBalancing", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/AddTenantAssignmentTaskForUserLoadBalancingRespo" +
            "nse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.PbxTenantAssignmentTask> AddTenantAssignmentTaskForUserLoadBalancingAsync(int tenantId, bool softLimit, bool hardLimit);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/RescheduleTenantAssignmentTasksForUserLoadBalancing", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/RescheduleTenantAssignmentTasksForUserLoadBalanc" +
            "ingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/RescheduleTenantAssignmentTasksForUserLoadBalanc" +
            "ingTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool RescheduleTenantAssignmentTasksForUserLoadBalancing();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/RescheduleTenantAssignmentTasksForUserLoadBalanc" +
            "ing", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/RescheduleTenantAssignmentTasksForUserLoadBalanc" +
            "ingResponse")]
        System.Threading.Tasks.Task<bool> RescheduleTenantAssignmentTasksForUserLoadBalancingAsync();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetInstanceGoOfflineTasks", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetInstanceGoOfflineTasksResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetInstanceGoOfflineTasksTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.PbxInstanceGoOfflineTask> GetInstanceGoOfflineTasks();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetInstanceGoOfflineTasks", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetInstanceGoOfflineTasksResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.PbxInstanceGoOfflineTask>> GetInstanceGoOfflineTasksAsync();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/LockInstanceGoOfflineTask", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/LockInstanceGoOfflineTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/LockInstanceGoOfflineTaskTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool LockInstanceGoOfflineTask(int taskId, string address);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/LockInstanceGoOfflineTask", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/LockInstanceGoOfflineTaskResponse")]
        System.Threading.Tasks.Task<bool> LockInstanceGoOfflineTaskAsync(int taskId, string address);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/AddInstanceGoOfflineTask", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/AddInstanceGoOfflineTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/AddInstanceGoOfflineTaskTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Cloud.Configuration.Model.PbxInstanceGoOfflineTask AddInstanceGoOfflineTask(IpPbx.Cloud.Configuration.Model.PbxInstanceGoOfflineTask task);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/AddInstanceGoOfflineTask", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/AddInstanceGoOfflineTaskResponse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.PbxInstanceGoOfflineTask> AddInstanceGoOfflineTaskAsync(IpPbx.Cloud.Configuration.Model.PbxInstanceGoOfflineTask task);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/UnlockInstanceGoOfflineTask", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/UnlockInstanceGoOfflineTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/UnlockInstanceGoOfflineTaskTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool UnlockInstanceGoOfflineTask(int taskId, string address);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/UnlockInstanceGoOfflineTask", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/UnlockInstanceGoOfflineTaskResponse")]
        System.Threading.Tasks.Task<bool> UnlockInstanceGoOfflineTaskAsync(int taskId, string address);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/DeleteInstanceGoOfflineTask", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/DeleteInstanceGoOfflineTaskResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/DeleteInstanceGoOfflineTaskTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool DeleteInstanceGoOfflineTask(int taskId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/DeleteInstanceGoOfflineTask", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/DeleteInstanceGoOfflineTaskResponse")]
        System.Threading.Tasks.Task<bool> DeleteInstanceGoOfflineTaskAsync(int taskId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/CreateDefaultLineKeyConfiguration", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/CreateDefaultLineKeyConfigurationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/CreateDefaultLineKeyConfigurationTExceptionFaul" +
            "t", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void CreateDefaultLineKeyConfiguration(int userId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/CreateDefaultLineKeyConfiguration", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/CreateDefaultLineKeyConfigurationResponse")]
        System.Threading.Tasks.Task CreateDefaultLineKeyConfigurationAsync(int userId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/CreateUserProfileDefaultConfiguration", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/CreateUserProfileDefaultConfigurationResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/CreateUserProfileDefaultConfigurationTExcep" +
            "tionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void CreateUserProfileDefaultConfiguration(int userId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/CreateUserProfileDefaultConfiguration", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/CreateUserProfileDefaultConfigurationResponse" +
            "")]
        System.Threading.Tasks.Task CreateUserProfileDefaultConfigurationAsync(int userId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetUserDefaultValues", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetUserDefaultValuesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetUserDefaultValuesTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        User GetUserDefaultValues(int tenantId, int locationId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetUserDefaultValues", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetUserDefaultValuesResponse")]
        System.Threading.Tasks.Task<User> GetUserDefaultValuesAsync(int tenantId, int locationId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/ResetConcurrencyMap", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/ResetConcurrencyMapResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/ResetConcurrencyMapTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        void ResetConcurrencyMap();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/ResetConcurrencyMap", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/ResetConcurrencyMapResponse")]
        System.Threading.Tasks.Task ResetConcurrencyMapAsync();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/StartMigrationDataImport", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/StartMigrationDataImportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/StartMigrationDataImportTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.Guid StartMigrationDataImport(IpPbx.Cloud.Configuration.Model.Parameter.StartMigrationParameters param);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/StartMigrationDataImport", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/StartMigrationDataImportResponse")]
        System.Threading.Tasks.Task<System.Guid> StartMigrationDataImportAsync(IpPbx.Cloud.Configuration.Model.Parameter.StartMigrationParameters param);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetActiveMigrationInfos", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetActiveMigrationInfosResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetActiveMigrationInfosTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Info.MigrationInfo> GetActiveMigrationInfos();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetActiveMigrationInfos", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetActiveMigrationInfosResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Info.MigrationInfo>> GetActiveMigrationInfosAsync();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetMigrationInfo", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetMigrationInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/GetMigrationInfoTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        IpPbx.Cloud.Configuration.Model.Info.MigrationInfo GetMigrationInfo(int tenantId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/GetMigrationInfo", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/GetMigrationInfoResponse")]
        System.Threading.Tasks.Task<IpPbx.Cloud.Configuration.Model.Info.MigrationInfo> GetMigrationInfoAsync(int tenantId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/CreateBulkAdministrationExportFile", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/CreateBulkAdministrationExportFileResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/CreateBulkAdministrationExportFileTException" +
            "Fault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        System.Guid CreateBulkAdministrationExportFile(int tenantId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/CreateBulkAdministrationExportFile", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/CreateBulkAdministrationExportFileResponse" +
            "")]
        System.Threading.Tasks.Task<System.Guid> CreateBulkAdministrationExportFileAsync(int tenantId);
        
        // CODEGEN: Parameter 'ImportBulkAdministrationExportFileResult' requires additional schema information that is not encoded in the WSDL, such as ParameterName, IsNullable, and IsUnbounded
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/ImportBulkAdministrationExportFile", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/ImportBulkAdministrationExportFileResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/ImportBulkAdministrationExportFileTExceptio" +
            "nFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        ImportBulkAdministrationExportFileResponse ImportBulkAdministrationExportFile(ImportBulkAdministrationExportFileRequest request);
        
        // CODEGEN: Parameter 'ImportBulkAdministrationExportFileResult' requires additional schema information that is not encoded in the WSDL, such as ParameterName, IsNullable, and IsUnbounded
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/ImportBulkAdministrationExportFile", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/ImportBulkAdministrationExportFileResponse" +
            "")]
        System.Threading.Tasks.Task<ImportBulkAdministrationExportFileResponse> ImportBulkAdministrationExportFileAsync(ImportBulkAdministrationExportFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/NotifyInstanceReload", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/NotifyInstanceReloadResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/NotifyInstanceReloadTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool NotifyInstanceReload();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/NotifyInstanceReload", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/NotifyInstanceReloadResponse")]
        System.Threading.Tasks.Task<bool> NotifyInstanceReloadAsync();
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/NotifyTenantReload", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/NotifyTenantReloadResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorroTia.Exceptions.TException), Action="http://tempuri.org/IMultiTenantAdminFacade/NotifyTenantReloadTExceptionFault", ProtectionLevel=System.Net.Security.ProtectionLevel.None, Name="TException", Namespace="http://schemas.datacontract.org/2004/07/TorroTia.Exceptions")]
        bool NotifyTenantReload(int tenantId);
        
        [System.ServiceModel.OperationContractAttribute(ProtectionLevel=System.Net.Security.ProtectionLevel.None, Action="http://tempuri.org/IMultiTenantAdminFacade/NotifyTenantReload", ReplyAction="http://tempuri.org/IMultiTenantAdminFacade/NotifyTenantReloadResponse")]
        System.Threading.Tasks.Task<bool> NotifyTenantReloadAsync(int tenantId);
    }
}
