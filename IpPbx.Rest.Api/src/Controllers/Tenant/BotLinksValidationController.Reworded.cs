/*
 * Lets a service administrator check a bot link configuration without saving it. The posted
 * BotLinkInfo goes to the data provider's IsBotLinkValid, and the boolean verdict comes back as
 * the body of a 200 response. Exceptions are logged and turned into an error response by
 * ExceptionHandler.HandleIt.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
  public class BotLinksValidationController : IpPbxTenantController
  {
    private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(BotLinksValidationController), true);
    public BotLinksValidationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
    {
    }

    [TokenAuthorization(AccessLevel.ServiceAdmin)]
    [ResponseType(typeof(bool))]
    public HttpResponseMessage Post(BotLinkInfo botLinkInfo)
    {
      try
      {
        // A false verdict is still answered with 200; only an exception produces an error status.
        var isBotLinkConfigValid = this.dataProvider.BotLinks.IsBotLinkValid(botLinkInfo);
        return Request.CreateResponse(HttpStatusCode.OK, isBotLinkConfigValid);
      }
      catch (Exception e)
      {
        var message = "Cannot verify if the bot link if valid";
        logger.Error(message, e);
        return ExceptionHandler.HandleIt(Request, message, e);
      }
    }
  }
}
