/*
 * Fetches the names and ids of the tenant's groups with one GET that takes no parameters. The
 * method asks the injected factory for a client typed by an empty parameter class and a list of
 * EntityName, and passes a fresh empty parameter object, because the route has no placeholders or
 * query values.
 */
#pragma warning disable CS1591, CS8613

using System;
using System.Collections.Concurrent;
using System.Text.Json;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary><para>Gets the names and ids of the groups of this tenant </para><para>Required permission(s): Read access to Users domain </para></summary>
    public class GroupNames
    {
        private RequestsBase.IClientFactory clientFactory;
        
        public GroupNames(RequestsBase.IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }
        
        /// <name> GroupNames_Get </name>
        /// <url>/ippbx/api/v1.0/tenant/groupnames</url>
        public async Task<RequestsBase.RequestResponse<System.Collections.Generic.List<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.EntityName>>> GroupNames_GetAsync(RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // A new EmptyParametersRequest is built on each call, so calls share no parameter
            // state, and the optional handler is passed through unchanged.
            return await clientFactory.Get<RequestsBase.EmptyParametersRequest, System.Collections.Generic.List<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.EntityName>>().GetAsync("/ippbx/api/v1.0/tenant/groupnames", new RequestsBase.EmptyParametersRequest(), exceptionHandler);
        }
    }
}

#pragma warning restore CS1591, CS8613
