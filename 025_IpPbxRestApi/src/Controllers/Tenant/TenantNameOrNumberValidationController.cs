using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using TorroTia.Tracing;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using JetBrains.Annotations;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// This tenant controller defines no actions, so no route reaches behaviour of its own. It is
    /// still constructed through dependency injection like the others.
    /// </summary>
    [UsedImplicitly]
    public class TenantNameOrNumberValidationController : IpPbxTenantController
    {
        #region Constructor

        public TenantNameOrNumberValidationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        #region Member Variables

        /// <summary>
        /// A static trace source that no code in this class writes to.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TenantNameOrNumberValidationController), true); 

        #endregion

        #endregion

        #region Member Methods
        #endregion
    }
}
