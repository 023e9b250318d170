/*
 * Reads the tenant's conference-room service state with a single parameterless GET, through a
 * client from the injected factory.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

using System;
using System.Collections.Concurrent;
using System.Dynamic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.WebSockets;
using System.Threading.Tasks;
using System.Web;
using System.Xml.Serialization;

using Newtonsoft.Json;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant 
{
    public class ConferenceRoomsService
    {
        /// <summary>
        /// Set only in the constructor and not checked; a null factory fails on the first call.
        /// </summary>
        private IClientFactory clientFactory;
        public ConferenceRoomsService(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<ConferenceRoomsServiceState>> ConferenceRoomsService_GetAsync(IRestApiExceptionHandler exceptionHandler = null)
        {
            // A fresh EmptyParametersRequest is passed because the route takes no values; the
            // result is typed as ConferenceRoomsServiceState.
            return await clientFactory.Get<EmptyParametersRequest, ConferenceRoomsServiceState>().GetAsync("/ippbx/api/v1.0/tenant/conferenceroomsservice", new EmptyParametersRequest(), exceptionHandler);
        }

        
    }
}
