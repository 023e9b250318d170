/*
 * Asks the server whether a location name is acceptable for a tenant and reads a Boolean reply.
 * LocationValidation_GetAsync passes its URL template and a LocationValidation_Get_Parameters
 * object to the GET client the factory provides. The parameters put the tenant id in the path, and
 * the location name and an optional location id in the query string.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class LocationValidation
    {

        private readonly IClientFactory clientFactory;

        public LocationValidation(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<Boolean>> LocationValidation_GetAsync(LocationValidation_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string url = "/ippbx/api/v1.0/tenants/{tenantId}/locationvalidate";

            // The result type is Boolean, so the factory's client reads the response body as a
            // single true or false value.
            return await this.clientFactory.Get<LocationValidation_Get_Parameters, Boolean>().GetAsync(url, callParams, exceptionHandler);
        }

        public class LocationValidation_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            public string locationName { get; set; }
            /// <summary>
            /// Nullable, so it can be left unset. It is listed among the query parameters whether
            /// set or not, and how a null is rendered depends on Serialize.
            /// </summary>
            public int? locationId { get; set; }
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
                // Both query entries are always emitted, in this order, even when locationName or
                // locationId is null.
                return new KeyValuePair<string, string>[]{
                    new KeyValuePair<string, string>("locationName", Serialize(this.locationName)),
                    new KeyValuePair<string, string>("locationId", Serialize(this.locationId)),
                };
            }

            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[] { };
            }
        }
    }

}
