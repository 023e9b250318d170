/*
 * Defines a tenant controller that receives an authentication handler through its constructor and
 * keeps it for derived classes; it declares no actions of its own.
 */
using System.Diagnostics;
using System.Net.Http;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using TorroTia.Tracing;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using System.Web.Http.Description;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
  public class TenantInfoPowerCloudController : IpPbxTenantController
  {
    /// <summary>
    /// Set only in the constructor; the private setter keeps derived classes from replacing it.
    /// </summary>
    protected IAuthenticationHandler AuthHandler { get; private set; }

    public TenantInfoPowerCloudController(IDataProvidersContextFactory dataProvidersFactory, IAuthenticationHandler authHandler)
      : base(dataProvidersFactory)
    {
      AuthHandler = authHandler;
    }

    private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TenantInfoController));
  }
}
