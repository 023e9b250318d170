/*
 * Exposes the bot link credentials to service administrators. A POST passes the posted credentials
 * to the data provider's BotLinks store, and a GET returns the stored credential info. Both
 * actions call the data provider inside a try block. On any exception they log a fixed message and
 * let ExceptionHandler.HandleIt build the error response.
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
using IpPbx.Rest.Domain.TenantDomain.Trunks;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
  public class BotLinksCredentialsController : IpPbxTenantController
  {
    private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(BotLinksCredentialsController), true);
    public BotLinksCredentialsController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
    {
    }

    /// <summary>
    /// Only callers whose token carries the ServiceAdmin access level reach this action, and
    /// success answers 200 with no body.
    /// </summary>
    [TokenAuthorization(AccessLevel.ServiceAdmin)]
    [ResponseType(typeof(void))]
    public HttpResponseMessage Post([FromBody]NewBotLinkCredentials newCredentials)
    {
      try
      {
        this.dataProvider.BotLinks.SetAllBotLinkCredentials(newCredentials);
        return Request.CreateResponse(HttpStatusCode.OK);
      }
      catch (Exception e)
      {
        var message = "Cannot set the bot link credentials";
        logger.Error(message, e);
        return ExceptionHandler.HandleIt(Request, message, e);
      }
    }

    [TokenAuthorization(AccessLevel.ServiceAdmin)]
    [ResponseType(typeof(BotLinksCredentialsInfo))]
    public HttpResponseMessage Get()
    {
      try
      {
        // The info object from the data provider is serialized unchanged as the body of the 200
        // response.
        var botLinksCredInfo = this.dataProvider.BotLinks.GetBotLinkCredentialsInfo();
        return Request.CreateResponse(HttpStatusCode.OK, botLinksCredInfo);
      }
      catch (Exception e)
      {
        var message = "Cannot get bot link credential info";
        logger.Error(message, e);
        return ExceptionHandler.HandleIt(Request, message, e);
      }
    }
  }
}
