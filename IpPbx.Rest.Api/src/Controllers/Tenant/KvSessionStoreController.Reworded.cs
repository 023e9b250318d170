/*
 * Reads and stores key-value session information through an external common-services client, for
 * service administrators only. The constructor takes one adapter from the injected factory. Each
 * action then gets a service client from that adapter, awaits a single call on it and disposes it
 * when the using block ends. An AggregateException wrapping a CommonServiceException is unwrapped
 * before it reaches the outer catch, where every failure is logged and turned into the response by
 * ExceptionHandler.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.CommonServices;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class KvSessionStoreController : IpPbxTenantController
    {
        private readonly ICommonServicesAdapter _commonServicesAdapter;
        #region --- Constructor injection -------------------------------------

        public KvSessionStoreController(IDataProvidersContextFactory dataProvidersFactory, ICommonServicesAdapterFactory commonServicesAdapterFactory)
            : base(dataProvidersFactory)
        {
            // The adapter is taken once here and kept for the life of the controller instance;
            // both actions draw their clients from it.
            _commonServicesAdapter = commonServicesAdapterFactory.GetAdapter();
        }

        #endregion

        #region Get

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(CommonServices.PowerCloudApiService.PowerCloudKvSessionInfo))]
        public async Task<HttpResponseMessage> Get(string sessionId, int tenantId)
        {
            try
            {
                using (var contextWrapper = GetPowerCloudClient())
                {
                    try
                    {
                        var data = await contextWrapper.GetKvSessionInfo(sessionId, tenantId);
                        return Request.CreateResponse(HttpStatusCode.OK, data);
                    }
                    catch (AggregateException ae)
                    {
                        // Only a CommonServiceException that is the direct inner exception is
                        // unwrapped; any other aggregate is rethrown whole. Either way the client
                        // is disposed as the exception leaves the using block, before the outer
                        // catch logs it.
                        throw ae.InnerException is CommonServiceException ? ae.InnerException : ae;
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error("Cannot get KvSessionInfo", e);
                return ExceptionHandler.HandleIt(Request, "Cannot get KvSessionInfo", e);
            }
        }

        #endregion

        #region Post

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(bool))]
        public async Task<HttpResponseMessage> Post([FromBody] CommonServices.PowerCloudApiService.PowerCloudKvSessionInfo sessionInfo)
        {
            try
            {
                using (var contextWrapper = GetPowerCloudClient())
                {
                    try
                    {
                        bool result = false;
                        // The bool from the store call becomes the 200 body, so a false result is
                        // still sent as a successful response.
                        result = await contextWrapper.PostKvSessionInfo(sessionInfo);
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
                return ExceptionHandler.HandleIt(Request, "Cannot store KvSessionInfo", e);
            }
        }
        #endregion

        /// <summary>
        /// Called once per request; the caller owns the returned client and disposes it.
        /// </summary>
        private Rest.CommonServices.PowerCloudApiService.IPowerCloudApiServiceClient GetPowerCloudClient()
        {
            return _commonServicesAdapter.GetServiceClient<CommonServices.PowerCloudApiService.IPowerCloudApiServiceClient>();
        }

        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(KvSessionStoreController), true);
    }
}
