/*
 * Reports the tenant's file quota figures. A GET reads them from the file provider and returns
 * them with 200, and any failure is logged and mapped through the shared handler. Only tenant
 * administration tokens are accepted.
 */
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using JetBrains.Annotations;
using TorroTia.Tracing;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;

namespace IpPbx.Rest.Api.Controllers.Tenant
{

  [UsedImplicitly]
  public class QuotaInfoController : IpPbxTenantController
  {
    public QuotaInfoController(IDataProvidersContextFactory dataProvidersFactory)
      : base(dataProvidersFactory)
    {
    }

    [TokenAuthorization(AccessLevel.TenantAdministration)]
    [ResponseType(typeof(TenantFileQuotaInfo))]
    [IpPbxRedirect(RedirectContext.Tenant)]
    public HttpResponseMessage Get()
    {
      try
      {
        // The provider's result is sent unchanged; the response type attribute documents it as
        // TenantFileQuotaInfo.
        var quotaInfos = dataProvider.Files.GetTenantFileQuotaInfo();

        return Request.CreateResponse(HttpStatusCode.OK, quotaInfos);
      }
      catch (Exception ex)
      {
        string msg = "Cannot get quota metrics";

        logger.Error(msg, ex);

        return Infrastructure.ExceptionHandler.HandleIt(Request, msg, ex);
      }
    }

    private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(QuotaInfoController));
  }

}
