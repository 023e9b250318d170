/*
 * Declares a tenant controller whose body holds only a constructor, which passes the data-provider
 * factory to its base, and a static trace logger. It defines no action methods of its own.
 */
using System.Web.Http;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class TwoFactorResetController : IpPbxTenantController
    {
        #region Constructor

        public TwoFactorResetController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        #region Member Variables

        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TwoFactorResetController), true);

        #endregion

        #endregion

        #region Member Methods
        #endregion
    }
}
