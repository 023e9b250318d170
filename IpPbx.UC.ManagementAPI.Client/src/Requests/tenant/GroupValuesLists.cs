/*
 * Wraps one tenant endpoint: a POST with no parameters whose reply is turned into the group value
 * lists model, using a requester taken from the injected client factory.
 */
using System.Net.Http;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class GroupValuesLists
    {
        private IClientFactory _clientFactory;
        public GroupValuesLists(IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        /// <summary>
        /// Returns all value lists defined in for all Group's dialplans, CDR verification and voicemail
        /// </summary>
        public async Task<RequestResponse<Models.TenantDomain.GroupValuesLists>> GroupValuesLists_PostAsync(IRestApiExceptionHandler exceptionHandler = null) 
        {
            // Passes a new EmptyParametersRequest because PostAsync takes a parameters argument
            // even when the route needs no path, query or body values. The exception handler is
            // handed on as given and may be null.
            return await _clientFactory.Get<EmptyParametersRequest,Models.TenantDomain.GroupValuesLists>().PostAsync("/ippbx/api/v1.0/tenant/groupvaluelists", new EmptyParametersRequest(), exceptionHandler);
        }
    }
}
