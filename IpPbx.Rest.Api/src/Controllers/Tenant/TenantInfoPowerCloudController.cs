/*
 * Declares a tenant controller that holds an injected authentication handler and a static logger;
 * it defines no actions, so it only keeps these for use through the AuthHandler property.
 */
using System.Diagnostics;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// Provides Tenant status information. Used for Powercloud/subscriber integration
    /// </summary>
    public class TenantInfoPowerCloudController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof (TenantInfoController), true);

        /// <summary>
        /// Set once in the constructor; the private setter stops other types from replacing it.
        /// </summary>
        protected IAuthenticationHandler AuthHandler { get; private set; }

        public TenantInfoPowerCloudController(IDataProvidersContextFactory dataProvidersFactory, IAuthenticationHandler authHandler)
            : base(dataProvidersFactory)
        {
            AuthHandler = authHandler;
        }
    }
}
