/*
 * Reads the signal relations of one user as an array of TenantDomain.SignalRelationInfo through a
 * GET on /users/{UserId}/relations. The parameter class adds the user id as its only route value.
 * The method passes it, with the template and the optional exception handler, to the request
 * object the client factory returns for these parameter and result types.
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
    public class UserRelations
    {
        IClientFactory clientFactory;
        public UserRelations(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
                
        public class UserRelationsGetParameters : RequestParametersBase
        {
        
            public int UserId { get; set; }
            
            protected override KeyValuePair<string, string>[] BuiltInPathParameters() => new[] {
                new KeyValuePair<string, string>("UserId", Serialize(UserId)),
            };
        }
    
        public async Task<RequestResponse<Models.TenantDomain.SignalRelationInfo[]>> UserRelations_GetAsync(UserRelationsGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            return await clientFactory.Get<UserRelationsGetParameters, Models.TenantDomain.SignalRelationInfo[]>().GetAsync("/ippbx/api/v1.0/users/{UserId}/relations", callParams, exceptionHandler);
        }
    }
}
