/*
 * Calls the tenant's nextfreenumber endpoint and reads the reply as a String. Only the tenant id
 * is sent, as a path value; the header, query and body lists are empty.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class NextFreeNumber
    {

        private readonly IClientFactory clientFactory;

        public NextFreeNumber(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<String>> NextFreeNumber_GetAsync(NextFreeNumber_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string url = "/ippbx/api/v1.0/tenants/{tenantId}/nextfreenumber";

            // The result type is String rather than a numeric type, so the reply reaches the
            // caller as text without numeric parsing.
            return await this.clientFactory.Get<NextFreeNumber_Get_Parameters, String>().GetAsync(url, callParams, exceptionHandler);
        }

        public class NextFreeNumber_Get_Parameters : RequestParametersBase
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
                // The only value this request sends; its key matches the {tenantId} placeholder in
                // the template.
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
