/*
 * Serves the system configuration info to callers holding a user administration token. A GET reads
 * it from the system settings provider and returns it with 200, and any exception is logged and
 * converted by the shared handler into the error response.
 */
using JetBrains.Annotations;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
  [UsedImplicitly]
  public class SystemConfigurationInfoController : IpPbxTenantController
  {
    public SystemConfigurationInfoController(IDataProvidersContextFactory dataProvidersFactory)
      : base(dataProvidersFactory)
    {
    }

    [TokenAuthorization(AccessLevel.UserAdministration)]
    [ResponseType(typeof(SystemConfigurationInfo))]
    [IpPbxRedirect(RedirectContext.Tenant)]
    public HttpResponseMessage Get()
    {
      try
      {
        // The provider's result is returned directly, with no further shaping in this action.
        var result = dataProvider.SystemSettings.GetSystemConfigurationInfo();
        return Request.CreateResponse(HttpStatusCode.OK, result);
      }
      catch (Exception ex)
      {
        string msg = "Cannot get system configuration info";
        logger.Error(msg, ex);
        return Infrastructure.ExceptionHandler.HandleIt(Request, msg, ex);
      }
    }

    private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(SystemConfigurationInfoController));
  }
}
