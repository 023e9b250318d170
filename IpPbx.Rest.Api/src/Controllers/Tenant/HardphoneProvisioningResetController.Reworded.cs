/*
 * Resets the provisioning URLs of the tenant's hardphones in response to a GET. The hardphone
 * provider first receives the injected RPS client along with whether RPS is enabled in
 * configuration, and only then is asked to reset, so the reset runs with that setting. Success
 * returns 200 with no body; errors are logged and mapped by the shared handler.
 */
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Configuration;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.Infrastructure;
using TorroTia.Tracing;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Web.Http;
using System.Web.Http.Description;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
  public class HardphoneProvisioningResetController : IpPbxTenantController
  {
    /// <summary>
    /// Injected client passed to the hardphone provider on every reset request.
    /// </summary>
    private readonly IRedirectProvisioningService rpsClient;


    public HardphoneProvisioningResetController(IDataProvidersContextFactory dataProvidersFactory, IRedirectProvisioningService rpsClient) : base(dataProvidersFactory)
    {
      this.rpsClient = rpsClient;
    }

    [TokenAuthorization(AccessLevel.TenantAdministration)]
    [IpPbxRedirect(RedirectContext.Tenant)]
    public HttpResponseMessage Get()
    {
      try
      {

        var configurationService = new IpPbxConfiguration();
        // The RPS flag is read fresh from configuration on each request.
        var isRpsEnabled = configurationService.IsRpsEnabled();

        // This must run before the reset below, because it sets up the provider that performs the
        // reset.
        dataProvider.Hardphones.SetRpsClient(isRpsEnabled, rpsClient);
        dataProvider.Hardphones.ResetProvisioningUrl();

        return Request.CreateResponse(HttpStatusCode.OK);
      }
      catch (Exception e)
      {
        var msg = "Could not reset provisioning urls";
        logger.Error(msg, e);

        return Infrastructure.ExceptionHandler.HandleIt(Request, msg, e);
      }
    }

    private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(HardphoneProvisioningResetController));
  }
}
