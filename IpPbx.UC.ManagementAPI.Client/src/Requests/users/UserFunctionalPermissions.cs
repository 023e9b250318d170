/*
 * Reads the functional permissions of one user as an array of TenantDomain.FunctionalPermission
 * through a single GET. The parameter class supplies only the user id as a route value, which
 * fills the {UserId} placeholder of the template. The call passes it, with the optional exception
 * handler, to the request object obtained from the client factory.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;

namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class UserFunctionalPermissions
    {
        IClientFactory clientFactory;
        public UserFunctionalPermissions(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
                
        public class UserFunctionalPermissionsGetParameters : RequestParametersBase
        {
        
            public int UserId { get; set; }
            
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[] {
                new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
        }
    
        /// <summary>
        /// exceptionHandler defaults to null and is forwarded unchanged, along with the parameters
        /// and the route template.
        /// </summary>
        public async Task<RequestResponse<Models.TenantDomain.FunctionalPermission[]>> UserFunctionalPermissions_GetAsync(UserFunctionalPermissionsGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<UserFunctionalPermissionsGetParameters, Models.TenantDomain.FunctionalPermission[]>().GetAsync("/ippbx/api/v1.0/users/{UserId}/functionalpermissions", callParams, exceptionHandler);
        }
    }
}
