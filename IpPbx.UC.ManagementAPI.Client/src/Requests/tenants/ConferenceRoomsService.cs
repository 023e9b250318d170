/*
 * Reads the conference-room service state of one tenant with a single GET. The method fills in a
 * template with {tenantId}, gets from the injected factory a client typed by its parameter class
 * and the state model, and awaits the GET with the caller's exception handler. Its nested
 * parameter class supplies only the tenantId path pair; its header, query and body arrays are
 * empty.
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

using ConferenceRoomsServiceState = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.ConferenceRoomsServiceState;


namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    /// <summary>
    /// Covers the tenant-wide conference service rather than any one room, so it needs no room
    /// number.
    /// </summary>
    public class ConferenceRoomsService
    {
        /// <summary>
        /// The only state; each call obtains its client from it.
        /// </summary>
        private readonly IClientFactory clientFactory;
        
        public ConferenceRoomsService(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        /// <summary>
        /// Gets conference room service state
        /// </summary>
        public async Task<RequestResponse<ConferenceRoomsServiceState>> ConferenceRoomsService_GetAsync(ConferenceRoomsService_Get_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            // A separate resource, conferenceroomsservice, whose only placeholder is {tenantId}.
            string requestUri = "/ippbx/api/v1.0/tenants/{tenantId}/conferenceroomsservice";

            // The reply is typed as the ConferenceRoomsServiceState model aliased at the top of
            // the file.
            var client = clientFactory.Get<ConferenceRoomsService_Get_Parameters, ConferenceRoomsServiceState>();

            return await client.GetAsync(requestUri, callParams, exceptionHandler);
        }
        

        /// <summary>
        /// Call parameters for ConferenceRoomsService_Get
        /// </summary>
        public class ConferenceRoomsService_Get_Parameters : RequestParametersBase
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
            /// The one path pair; its name matches the {tenantId} placeholder in the template.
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
