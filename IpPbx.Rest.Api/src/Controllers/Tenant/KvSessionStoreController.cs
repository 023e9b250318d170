/*
 * Relays key-value session records between this API and the PowerCloud API service for service
 * administrators. Get fetches a record by session id and tenant id, and Post stores a posted
 * record and returns the service's result. Each request gets its own service client from the
 * adapter and disposes it when the call ends. An AggregateException that wraps a
 * CommonServiceException is unwrapped first, and every exception is then logged and turned into
 * the response by HandleIt.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Exceptions;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.CommonServices;
using IpPbx.Rest.CommonServices.PowerCloudApiService;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class KvSessionStoreController : IpPbxTenantController
    {
        /// <summary>
        /// The "Mgmt" trace switch defaults to level 2, and this logger is shared by every instance
        /// of the controller.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(KvSessionStoreController), true);

        private readonly ICommonServicesAdapter _commonServicesAdapter;

        public KvSessionStoreController(IDataProvidersContextFactory dataProvidersFactory, ICommonServicesAdapterFactory commonServicesAdapterFactory) : base(dataProvidersFactory)
        {
            // The adapter is fetched once per controller instance, and each action then asks it
            // for a fresh service client.
            _commonServicesAdapter = commonServicesAdapterFactory.GetAdapter();
        }

         /// <summary>
        /// Fetch KvSessionInfo object
        /// </summary>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(PowerCloudKvSessionInfo))]
        public async Task<HttpResponseMessage> Get(string sessionId, int tenantId)
        {
            try
            {
                // The client is disposed only when the block ends, which is after the awaited call
                // has finished and the response has been built.
                using (var client = GetPowerCloudClient())
                {
                    try
                    {
                        var sessionInfoResult = await client.GetKvSessionInfo(sessionId, tenantId);
                        return Request.CreateResponse(HttpStatusCode.OK, sessionInfoResult);
                    }
                    catch (AggregateException ae)
                    {
                        // Only a CommonServiceException inside the wrapper is rethrown on its own,
                        // so the outer catch passes that type to HandleIt. Any other
                        // AggregateException is passed on whole.
                        throw ae.InnerException is CommonServiceException ? ae.InnerException : ae;
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error("Cannot get KvSessionInfo", e);
                // The same message text goes to the log and to HandleIt.
                return Request.HandleIt("Cannot get KvSessionInfo", e);
            }
        }

        private IPowerCloudApiServiceClient GetPowerCloudClient()
        {
            return _commonServicesAdapter.GetServiceClient<IPowerCloudApiServiceClient>();
        }

        /// <summary>
        /// Store KvSessionInfo object
        /// </summary>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(bool))]
        public async Task<HttpResponseMessage> Post([FromBody] PowerCloudKvSessionInfo sessionInfo)
        {
            try
            {
                using (var client = GetPowerCloudClient())
                {
                    try
                    {
                        // The bound body is sent to the service as it is. A body that did not bind
                        // reaches this call as null, because nothing here rejects it.
                        var result = await client.PostKvSessionInfo(sessionInfo);
                        return Request.CreateResponse(HttpStatusCode.OK, result);
                    }
                    catch (AggregateException ae)
                    {
                        throw ae.InnerException is CommonServiceException ? ae.InnerException : ae;
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error("Cannot store KvSessionInfo", e);
                return Request.HandleIt("Cannot store KvSessionInfo", e);
            }
        }
    }
}
