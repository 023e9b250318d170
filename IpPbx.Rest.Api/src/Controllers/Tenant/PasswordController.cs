/*
 * Declares a tenant controller with a static trace instance and only a constructor, which hands
 * the factory to its base class; it defines no actions of its own.
 */
namespace IpPbx.Rest.Api.Controllers.Tenant
{
    #region using

    using System.Diagnostics;

    using Api.Infrastructure;
    using Api.Infrastructure.DataProvidersFactory;

    using TorroTia.Tracing;

    using TenantDomain = Domain.TenantDomain;
    #endregion

    public class PasswordController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(PasswordController), true);
        public PasswordController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }
    }
}
