using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;
using IpPbx.UC.ManagementAPI.Client.Models.ResellerDomain;
using IpPbx.UC.ManagementAPI.Client.Models.AdvancedResellerDomain;
using IpPbx.UC.ManagementAPI.Client.Models.GroupDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.Models.Devices;
using IpPbx.UC.ManagementAPI.Client.Models.UserLevelOnly;
using IpPbx.UC.ManagementAPI.Client.Models.AdminDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Operations about FunctionalPermissions
    /// </summary>
    public class FunctionalPermissions {

        /// <summary>
        /// The client factory for the permission reads and updates. Both calls put the user's id
        /// into the {UserId} route segment.
        /// </summary>
        private IClientFactory tb;
        /// <summary>
        /// Proxy managing calls
        /// </summary>
        public FunctionalPermissions(IClientFactory clientFactory) { tb = clientFactory; }
        /// <summary>
        /// Gets administrator configurable permissions for a Tenant within an Enterprise.
        /// </summary>
        public async Task<RequestResponse<FunctionalPermission[]>> FunctionalPermissions_GetAsync(FunctionalPermissionsGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null) { return await tb.Get<FunctionalPermissionsGetParameters, FunctionalPermission[]>().GetAsync("/ippbx/api/v1.0/tenant/functionalpermissions/{UserId}", callParams, exceptionHandler); }
        /// <summary>
        /// Updates administrator configurable permissions for a Tenant within an Enterprise. Only the permissions configurable by the administrator at the time of request are updated.
        /// </summary>
        public async Task<RequestResponse<object>> FunctionalPermissions_PutAsync(FunctionalPermissionsPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null) { return await tb.Get<FunctionalPermissionsPutParameters, object>().PutAsync("/ippbx/api/v1.0/tenant/functionalpermissions/{UserId}", callParams, exceptionHandler); }
        /// <summary>
        /// Gets administrator configurable permissions for a Tenant within an Enterprise.
        /// </summary>
        public class FunctionalPermissionsGetParameters : RequestParametersBase {

            /// <summary>
            /// The Mgmt-API UserId in target.
            /// </summary>
            public int UserId {get; set; }

            /// <summary>
            /// The path key "UserId" is spelled exactly as the route placeholder, capital U
            /// included. An int is always present, so an unset UserId is sent as 0.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() { return new KeyValuePair<string, string>[]{ new KeyValuePair<string, string>("UserId", Serialize(UserId))};}
            
        }
        /// <summary>
        /// Updates administrator configurable permissions for a Tenant within an Enterprise. Only the permissions configurable by the administrator at the time of request are updated.
        /// </summary>
        public class FunctionalPermissionsPutParameters : RequestParametersBase {

            /// <summary>
            /// The Mgmt-API UserId in target.
            /// </summary>
            public int UserId {get; set; }
            /// <summary>
            /// The permissions to update. Per the method summary, only those the administrator may
            /// configure at the time of the request take effect.
            /// </summary>
            public FunctionalPermission[] FunctionalPermissions {get; set; }

            /// <summary>
            /// The path key "UserId" must match the {UserId} route placeholder.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() { return new KeyValuePair<string, string>[]{ new KeyValuePair<string, string>("UserId", Serialize(UserId))};}
            /// <summary>
            /// The array goes out as JSON under the body field "functionalPermissions".
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInBodyParameters() { return new KeyValuePair<string, string>[]{ new KeyValuePair<string, string>("functionalPermissions", JsonSerialize(FunctionalPermissions))};}

            /// <summary>
            /// Add the complex types included in the request as multipart form content.
            /// </summary>
            public override HttpContent GetMultipartContent() 
            { 
                // The multipart form is built from the permission array alone. The user id reaches
                // the service only through the path.
                return GetMultipartContent(FunctionalPermissions);
            }
        }
    }
}
