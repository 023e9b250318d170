/*
 * Asks the server whether a number is valid for a tenant and reads a Boolean reply. The tenant id
 * goes in the path, and the number, kept as a string, goes in the query.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class NumberValidation
    {

        private readonly IClientFactory clientFactory;

        public NumberValidation(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<Boolean>> NumberValidation_GetAsync(NumberValidation_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // This template has an extra path segment, number/validate, unlike the single-segment
            // namevalidate and locationvalidate templates.
            string url = "/ippbx/api/v1.0/tenants/{tenantId}/number/validate";

            return await this.clientFactory.Get<NumberValidation_Get_Parameters, Boolean>().GetAsync(url, callParams, exceptionHandler);
        }

        public class NumberValidation_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            /// <summary>
            /// A string rather than an int, so the value is sent as given, including any non-digit
            /// characters.
            /// </summary>
            public string number { get; set; }
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }

            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]{
                    new KeyValuePair<string, string>("tenantId", Serialize(this.tenantId)),
                };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                // The only query entry; it is always emitted, even when number is null.
                return new KeyValuePair<string, string>[]{
                    new KeyValuePair<string, string>("number", Serialize(this.number)),
                };
            }

            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[] { };
            }
        }
    }

}
