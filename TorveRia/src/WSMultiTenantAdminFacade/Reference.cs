namespace TorveRia.WSMultiTenantAdminFacade {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCurrentUserNameResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCurrentUserNameResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int GetCurrentUserNameResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string UserName;
        
        public GetCurrentUserNameResponse() {
        }
        
        public GetCurrentUserNameResponse(int GetCurrentUserNameResult, string UserName) {
            this.GetCurrentUserNameResult = GetCurrentUserNameResult;
            this.UserName = UserName;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTrialTenants", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTrialTenantsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int resellerId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public System.Nullable<int> page;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 2)]
        public System.Nullable<int> pageSize;

        public GetTrialTenantsRequest() {
        }

        public GetTrialTenantsRequest(int resellerId, System.Nullable<int> page, System.Nullable<int> pageSize) {
            this.resellerId = resellerId;
            this.page = page;
            this.pageSize = pageSize;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTrialTenantsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTrialTenantsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.TrialTenant> GetTrialTenantsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int totalCount;
        
        public GetTrialTenantsResponse() {
        }
        
        public GetTrialTenantsResponse(System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.TrialTenant> GetTrialTenantsResult, int totalCount) {
            this.GetTrialTenantsResult = GetTrialTenantsResult;
            this.totalCount = totalCount;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTenantView", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTenantViewRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Nullable<int> resellerId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool excludeSystemTenant;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool excludeResellerTenant;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public System.Nullable<int> page;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public System.Nullable<int> pageSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public bool excludeDisabled;
        
        public GetTenantViewRequest() {
        }
        
        public GetTenantViewRequest(System.Nullable<int> resellerId, string name, bool excludeSystemTenant, bool excludeResellerTenant, System.Nullable<int> page, System.Nullable<int> pageSize, bool excludeDisabled) {
            this.resellerId = resellerId;
            this.name = name;
            this.excludeSystemTenant = excludeSystemTenant;
            this.excludeResellerTenant = excludeResellerTenant;
            this.page = page;
            this.pageSize = pageSize;
            this.excludeDisabled = excludeDisabled;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTenantViewResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTenantViewResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Tenant> GetTenantViewResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int totalCount;
        
        public GetTenantViewResponse() {
        }
        
        public GetTenantViewResponse(System.Collections.Generic.List<IpPbx.Cloud.Configuration.Model.Tenant> GetTenantViewResult, int totalCount) {
            this.GetTenantViewResult = GetTenantViewResult;
            this.totalCount = totalCount;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImportBulkAdministrationExportFile", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ImportBulkAdministrationExportFileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public IpPbx.Cloud.Configuration.Model.Parameter.BulkImportParameters importParams;
        
        public ImportBulkAdministrationExportFileRequest() {
        }
        
        public ImportBulkAdministrationExportFileRequest(IpPbx.Cloud.Configuration.Model.Parameter.BulkImportParameters importParams) {
            this.importParams = importParams;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImportBulkAdministrationExportFileResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ImportBulkAdministrationExportFileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool ImportBulkAdministrationExportFileResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string report;
        
        public ImportBulkAdministrationExportFileResponse() {
        }
        
        public ImportBulkAdministrationExportFileResponse(bool ImportBulkAdministrationExportFileResult, string report) {
            this.ImportBulkAdministrationExportFileResult = ImportBulkAdministrationExportFileResult;
            this.report = report;
        }
    }
}
