/*
 * Fetches the time zones offered by the tenant API with one parameterless GET. The response is
 * typed as a list of System.TimeZoneInfo.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class Timezones
    {
        private IClientFactory clientFactory;

        public Timezones(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<List<TimeZoneInfo>>> Timezones_GetAsync(
            IRestApiExceptionHandler exceptionHandler = null)
        {
            const string operationPath = "/ippbx/api/v1.0/tenant/timezones";
            
            // There are no path, query or body values, so a fresh EmptyParametersRequest fills the
            // parameters slot.
            return await clientFactory.Get<EmptyParametersRequest, List<TimeZoneInfo>>().GetAsync(operationPath, new EmptyParametersRequest(), exceptionHandler);
        }
    }
}
