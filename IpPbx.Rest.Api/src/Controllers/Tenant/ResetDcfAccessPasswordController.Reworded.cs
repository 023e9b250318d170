/*
 * Lets a service administrator reset the DCF local web access password with a POST that has no
 * body. The system settings data provider performs the reset. Success answers 200 with no body,
 * and any exception is logged and turned into an error response by ExceptionHandler.HandleIt.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using TorroTia.Tracing;
using JetBrains.Annotations;


namespace IpPbx.Rest.Api.Controllers.Tenant
{
  [UsedImplicitly]
  public class ResetDcfAccessPasswordController : IpPbxTenantController
  {
    private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(ResetDcfAccessPasswordController), true);
    public ResetDcfAccessPasswordController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
    {
    }

    [ResponseType(typeof(object))]
    [TokenAuthorization(AccessLevel.ServiceAdmin)]
    public HttpResponseMessage Post()
    {
      try
      {
        // No new password is passed in or returned here; the action only triggers the reset.
        this.dataProvider.SystemSettings.ResetDCFLocalWebAccessPassword();
        return Request.CreateResponse(HttpStatusCode.OK);
      }
      catch (Exception e)
      {
        var message = "Could not reset the DCF local web access password.";
        logger.Error(message, e);
        return ExceptionHandler.HandleIt(Request, message, e);
      }
    }
  }
}
