/*
 * Wraps the tenant license-usage endpoint. LicenseUsage_GetAsync takes a fixed URL template and a
 * LicenseUsage_Get_Parameters object and passes both to the GET client that the injected factory
 * builds for that parameter type and result type. The result is an array of usage records. The
 * parameters object supplies only the tenant id, as a path value; its header, query and body lists
 * are empty.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class LicenseUsage
    {

        /// <summary>
        /// Supplies the typed HTTP clients. It is held for the lifetime of this object and used on
        /// every call.
        /// </summary>
        private readonly IClientFactory clientFactory;

        public LicenseUsage(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<Models.TenantDomain.UsageInfo[]>> LicenseUsage_GetAsync(LicenseUsage_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string url = "/ippbx/api/v1.0/tenants/{tenantId}/license/usage";

            // The factory is asked for a client typed on this parameter class and UsageInfo[], so
            // the response body is read as an array. The exception handler, null by default, is
            // passed through unchanged.
            return await this.clientFactory.Get<LicenseUsage_Get_Parameters, Models.TenantDomain.UsageInfo[]>().GetAsync(url, callParams, exceptionHandler);
        }

        public class LicenseUsage_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }

            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                // The single path entry is keyed "tenantId", spelled the same as the {tenantId}
                // placeholder in the URL template above; keep the two names identical.
                return new KeyValuePair<string, string>[]{
                    new KeyValuePair<string, string>("tenantId", Serialize(this.tenantId)),
                };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }

            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[] { };
            }
        }
    }

}
