/*
 * Returns the tenant switch info list for one reseller, and only to callers that hold ServiceAdmin
 * access. This controller keeps the adapter factory rather than an adapter, and it asks the
 * factory for a fresh adapter on each request. That adapter goes into the data provider's lookup
 * along with resellerId. Any exception is logged and turned into an error response by
 * ExceptionHandler.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class TenantSwitchInfoController : IpPbxTenantController
    {
        private readonly ICommonServicesAdapterFactory _commonServicesAdapterFactory;

        public TenantSwitchInfoController(IDataProvidersContextFactory dataProvidersFactory, ICommonServicesAdapterFactory commonServicesAdapterFactory) 
            : base(dataProvidersFactory)
        {
            _commonServicesAdapterFactory = commonServicesAdapterFactory;
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(List<TenantSwitchInfo>))]
        public async Task<HttpResponseMessage> Get(int resellerId)
        {
            try
            {
                // The adapter is created per request and only handed to the lookup, and the list
                // it returns is sent unchanged with status OK.
                var data = await dataProvider.TenantSwitchInfo.GetTenantSwitchInfoList(_commonServicesAdapterFactory.GetAdapter(), resellerId);
                return Request.CreateResponse(HttpStatusCode.OK, data);
            }
            catch (Exception e)
            {
                logger.Error("Cannot get Tenant Switch Info.", e);
                return ExceptionHandler.HandleIt(Request, "Cannot get Tenant Switch Info.", e);
            }
        }

        /// <summary>
        /// Static, so all instances of this controller share one logger.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TenantSwitchInfoController), true);
    }
}
