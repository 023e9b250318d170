/*
 * Sends a POST that targets one user inside one tenant, at a path made of the welcomeEmail segment
 * and both ids, and returns the response typed as Object. The nested parameter class puts tenantId
 * and userId into the path and contributes no header, query or body pairs from its overrides.
 */
namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
    using IpPbx.UC.ManagementAPI.Client.RequestsBase;

    public class WelcomeEmail
    {
        private readonly IClientFactory clientFactory;

        public WelcomeEmail(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// Both placeholders in the template are filled from callParams; exceptionHandler, null by
        /// default, is handed on to the client.
        /// </summary>
        public async Task<RequestResponse<System.Object>> WelcomeEmail_PostAsync(WelcomeEmail_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            var url = "/ippbx/api/v1.0/tenants/{tenantId}/welcomeEmail/{userId}";
            var requestResponse = await this.clientFactory.Get<WelcomeEmail_Post_Parameters, Object>().PostAsync(url, callParams, exceptionHandler);
            return requestResponse;
        }

        public class WelcomeEmail_Post_Parameters : RequestParametersBase
        {
            public String Authorization { get; set; }

            /// <summary>
            /// Both ids are Int32, so either one left unset goes into the path as 0.
            /// </summary>
            public System.Int32 tenantId { get; set; }

            public System.Int32 userId { get; set; }

            protected override KeyValuePair<String, String>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<String, String>[]
                {
                };
            }

            protected override KeyValuePair<String, String>[] BuildInPathParameters()
            {
                return new[]
                {
                    new KeyValuePair<String, String>("tenantId", Serialize(this.tenantId)),
                    new KeyValuePair<String, String>("userId", Serialize(this.userId)),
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
