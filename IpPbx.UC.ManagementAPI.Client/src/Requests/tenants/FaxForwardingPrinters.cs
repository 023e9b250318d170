/*
 * Fetches the fax and printer entries configured for a tenant with one GET. The method fills
 * {tenantId} in the template, gets from the injected factory a client typed by its parameter class
 * and FaxForwardingPrinter[], and awaits the GET with the caller's exception handler. The nested
 * parameter class supplies only the tenantId path pair.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Web.Script.Serialization;

using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.Yealink;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

using FaxForwardingPrinter = IpPbx.UC.ManagementAPI.Client.Models.UserDomain.FaxForwardingPrinter;


namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    /// <summary>
    /// Offers a single read; it has no methods for creating or changing entries.
    /// </summary>
    public class FaxForwardingPrinters
    {
        /// <summary>
        /// The only state; the GET obtains its client from it on each call.
        /// </summary>
        private readonly IClientFactory clientFactory;
        
        public FaxForwardingPrinters(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// Returns a list of configured FAXs and printers.
        /// </summary>
        public async Task<RequestResponse<FaxForwardingPrinter[]>> FaxForwardingPrinters_GetAsync(FaxForwardingPrinters_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // Tenant-level path with {tenantId} as the only placeholder.
            string requestUri = "/ippbx/api/v1.0/tenants/{tenantId}/faxforwardingprinters";

            // The element type comes from the UserDomain models through the alias at the top, even
            // though the request is made per tenant.
            var client = clientFactory.Get<FaxForwardingPrinters_Get_Parameters, FaxForwardingPrinter[]>();

            return await client.GetAsync(requestUri, callParams, exceptionHandler);
        }
        

        /// <summary>
        /// Call parameters for FaxForwardingPrinters_Get
        /// </summary>
        public class FaxForwardingPrinters_Get_Parameters : RequestParametersBase
        {
            /// <summary>
            /// Not included in any of the pair arrays built below.
            /// </summary>
            public string Authorization { get; set; }
            
            /// <summary>
            /// The identifier of the tenant.
            /// </summary>
            public int tenantId { get; set; }
            
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            /// <summary>
            /// The one path pair, named to match {tenantId} in the template.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("tenantId", Serialize(tenantId))
                };
            }

            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }

            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]
                {
                };
            }
        }
        
    }
}
