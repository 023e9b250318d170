/*
 * Splits a hardphone batch assignment into two calls. A POST starts the job and returns an
 * ApiRequest, and a GET fetches the HardphoneUploadAssignResult for a Guid request id. The start
 * call reuses HardphoneAssign's parameter class, so its body matches the single-call variant. Both
 * calls share one route and differ only by verb and parameters.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.DataProviders.TenantDataProviders.HardphoneImport;
using System;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class HardphoneAssignAsync
    {
        private IClientFactory _clientFactory;
        public HardphoneAssignAsync(IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        /// <summary>
        /// Sends the same body as HardphoneAssign_PostAsync to the ...assignasync route. The reply
        /// is an ApiRequest, not the assignment result.
        /// </summary>
        public async Task<RequestResponse<ApiRequest>> HardphoneAssignAsync_PostAsync(HardphoneAssign.HardphoneAssignPostParameters callParams, IRestApiExceptionHandler exceptionHandler = null) 
        {
            string path = "/ippbx/api/v1.0/tenant/Hardphoneassignasync";
            return await _clientFactory.Get<HardphoneAssign.HardphoneAssignPostParameters,ApiRequest>().PostAsync(path, callParams, exceptionHandler);
        }

        /// <summary>
        /// Same route as the start call, but as a GET with the request id in the query string.
        /// </summary>
        public async Task<RequestResponse<HardphoneUploadAssignResult>> HardphoneAssignAsync_GetAsync(HardphoneAssignAsyncGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null) 
        {
            return await _clientFactory.Get<HardphoneAssignAsyncGetParameters,HardphoneUploadAssignResult>().GetAsync("/ippbx/api/v1.0/tenant/Hardphoneassignasync", callParams, exceptionHandler);
        }

        public class HardphoneAssignAsyncGetParameters : RequestParametersBase
        {
            /// <summary>
            /// A Guid, the same value type as any request id the caller kept from the start call;
            /// it goes into the query under requestId.
            /// </summary>
            public Guid RequestId { get; set; }

            protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                return new[] {
                    new KeyValuePair<string, string>(@"requestId", Serialize(RequestId)),
                };
            }
        }
    }
}
