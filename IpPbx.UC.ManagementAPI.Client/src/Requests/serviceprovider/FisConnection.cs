/*
 * Issues one GET to the service provider's fisConnection endpoint and returns the result typed as
 * a Boolean inside a RequestResponse. The parameter class contributes no header, path, query or
 * body pairs from its overrides, so only the fixed URL comes from this file.
 */
namespace IpPbx.UC.ManagementAPI.Client.Requests.serviceprovider
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using IpPbx.UC.ManagementAPI.Client.RequestsBase;

    public class FisConnection
    {
        private readonly IClientFactory clientFactory;

        public FisConnection(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// Nothing in callParams alters the URL, which has no placeholders; the exception handler,
        /// null by default, is passed straight to the client.
        /// </summary>
        public async Task<RequestResponse<System.Boolean>> FisConnection_GetAsync(FisConnection_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var url = "/ippbx/api/v1.0/serviceprovider/fisConnection";
            var requestResponse = await this.clientFactory.Get<FisConnection_Get_Parameters, System.Boolean>().GetAsync(url, callParams, exceptionHandler);
            return requestResponse;
        }

        public class FisConnection_Get_Parameters : RequestParametersBase
        {
            public String Authorization { get; set; }

            protected override KeyValuePair<String, String>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<String, String>[]
                {
                };
            }

            protected override KeyValuePair<String, String>[] BuildInPathParameters()
            {
                return new KeyValuePair<String, String>[]
                {
                };
            }

            protected override KeyValuePair<String, String>[] BuildInQueryParameters()
            {
                return new KeyValuePair<String, String>[]
                {
                };
            }

            protected override KeyValuePair<String, String>[] BuildInBodyParameters()
            {
                return new KeyValuePair<String, String>[]
                {
                };
            }
        }
    }
}
