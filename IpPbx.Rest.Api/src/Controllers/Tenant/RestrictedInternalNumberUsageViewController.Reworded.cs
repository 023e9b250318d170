/*
 * Returns the tenant's restricted internal number usage view. A GET reads the entries from the
 * number mappings provider and returns them with 200, and the response type documents them as a
 * list of usage view entries. A failure is logged and turned into an error response.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
  [UsedImplicitly]
  public class RestrictedInternalNumberUsageViewController : IpPbxTenantController
  {
    public RestrictedInternalNumberUsageViewController(IDataProvidersContextFactory dataProvidersFactory)
      : base(dataProvidersFactory)
    {
    }

    [IpPbx.Rest.Api.Infrastructure.Tokens.TokenAuthorization(IpPbx.Rest.Api.Infrastructure.Tokens.AccessLevel.TenantAdministration)]
    [System.Web.Http.Description.ResponseType(typeof(System.Collections.Generic.List<IpPbx.Configuration.Model.Info.RestrictedInternalNumberUsageViewEntry>))]
    [IpPbx.Rest.Api.Infrastructure.Redirect.IpPbxRedirect(IpPbx.Rest.Api.Infrastructure.Redirect.RedirectContext.Tenant)]
    public HttpResponseMessage Get()
    {
      try
      {
        // Whatever the provider returns is sent unchanged as the response body.
        var users = dataProvider.NumberMappings.GetRestrictedInternalNumberUsageView();
        return Request.CreateResponse(HttpStatusCode.OK, users);
      }
      catch (Exception ex)
      {
        // The same text is used for the log entry and for the handler message, so keep both in
        // step when editing.
        logger.Error("Cannot get Restricted Internal Number Usage View.", ex);
        return Infrastructure.ExceptionHandler.HandleIt(Request, "Cannot get Restricted Internal Number Usage View.",
          ex);
      }
    }

    private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(RestrictedInternalNumberUsageViewController));
  }
}
