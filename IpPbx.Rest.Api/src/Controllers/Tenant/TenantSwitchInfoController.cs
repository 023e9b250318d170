/*
 * Returns the tenant switch information for a given reseller to callers with service administrator
 * tokens. The controller stores the adapter factory and asks it for a new common services adapter
 * on each request. It hands that adapter and the reseller id to the TenantSwitchInfo provider,
 * awaits the asynchronous result and returns it with status 200. Failures are logged and turned
 * into a response by HandleIt.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using JetBrains.Annotations;
using TorroTia.Logger;
using TorroTia.Tracing;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Web.Http;
using System.Web.Http.Description;
using System.Diagnostics;
using System.Collections.Generic;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Api.Exceptions;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.CommonServices;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.CommonServices.PowerCloudApiService;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class TenantSwitchInfoController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TenantSwitchInfoController), true);
        /// <summary>
        /// The factory is kept instead of an adapter, so every call to Get obtains its own adapter.
        /// </summary>
        private readonly ICommonServicesAdapterFactory _commonServicesAdapterFactory;

        public TenantSwitchInfoController(IDataProvidersContextFactory dataProvidersFactory, ICommonServicesAdapterFactory commonServicesAdapterFactory)
            : base(dataProvidersFactory)
        {
            _commonServicesAdapterFactory = commonServicesAdapterFactory;
        }

        /// <summary>
        /// Gets Tenant Switch information.
        /// </summary>
        /// <param name="resellerId"></param>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(List<TenantSwitchInfo>))]
        public async Task<HttpResponseMessage> Get(int resellerId)
        {
            try
            {
                // Web API binds resellerId from the request URI and it is passed on as given.
                // Because of the await, an exception from the provider's task surfaces here and
                // reaches the catch below.
                var tenantSwitchInfo = await (dataProvider.TenantSwitchInfo.GetTenantSwitchInfoList(_commonServicesAdapterFactory.GetAdapter(), resellerId));
                return Request.CreateResponse(HttpStatusCode.OK, tenantSwitchInfo);
            }
            catch (Exception e)
            {
                logger.Error("Cannot get Tenant Switch Info.", e);
                return Request.HandleIt("Cannot get Tenant Switch Info.", e);
            }
        }
    }
}
