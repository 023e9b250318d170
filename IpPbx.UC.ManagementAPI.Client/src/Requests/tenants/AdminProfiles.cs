/*
 * Fetches the tenant admin profile list from a fixed endpoint. AdminProfiles_GetAsync hands a
 * parameter object and an optional exception handler to a client that the injected factory types
 * on that parameter class and on the DomainList result. The nested parameter class reports no
 * path, query, header or body values for that client to use.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class AdminProfiles
    {
        /// <summary>
        /// Set once in the constructor and never replaced, so every call on this instance goes
        /// through the same factory.
        /// </summary>
        private readonly IClientFactory clientFactory;

        public AdminProfiles(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// The URI has no placeholders, so nothing from callParams has to fill it. exceptionHandler
        /// defaults to null and is passed on unchanged to GetAsync.
        /// </summary>
        public async System.Threading.Tasks.Task<RequestResponse<Models.DomainList_TenantDomain_AdminProfileInfo>> AdminProfiles_GetAsync(AdminProfiles_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = default(IRestApiExceptionHandler))
        {
            var relativeUri = "/ippbx/api/v1.0/tenants/adminprofiles";
            return await clientFactory.Get<AdminProfiles_Get_Parameters, Models.DomainList_TenantDomain_AdminProfileInfo>().GetAsync(relativeUri, callParams, exceptionHandler);
        }

        /// <summary>
        /// Each of the four overrides returns an empty array, so none of the builders contributes a
        /// value to the request.
        /// </summary>
        public class AdminProfiles_Get_Parameters : RequestParametersBase
        {

            public string Authorization { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] { };
            }
        }
    }
}
