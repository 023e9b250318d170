/*
 * Gets a short mail queue status for tenant administrators by calling the mail service's HTTP API
 * and relaying its answer. When GetPowerCloudApiEnabled is set, the host comes from the services
 * config address; otherwise it is the configured mail server address. The port always comes from
 * GetEMailSrvPort. A non-success reply is passed back with its own status code and raw body, while
 * a success body is deserialized into BriefMailQueueStatus and returned with 200.
 */
using System;
using Newtonsoft.Json;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
using System.Web.Http;
using System.Web.Http.Description;

using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Configuration;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain.TenantDomain;
using TorroTia.Tracing;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
  [UsedImplicitly]
  public class BriefMailQueueStatusController : IpPbxTenantController
  {
    private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(BriefMailQueueStatusController), true);
    public BriefMailQueueStatusController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
    {
    }

    [TokenAuthorization(AccessLevel.TenantAdministration)]
    [ResponseType(typeof(BriefMailQueueStatus))]
    [IpPbxRedirect(RedirectContext.Tenant)]
    public async Task<HttpResponseMessage> Get()
    {
      try
      {
        string url;
        var ipPbxConfiguration = new IpPbxConfiguration();
        // Both branches build the same https path, /api/v1/mailqueue; only the host part differs.
        if (ipPbxConfiguration.GetPowerCloudApiEnabled())
        {
          url = $"https://{DataProvidersContextFactory.ServicesConfig.CdsAddres}:{ipPbxConfiguration.GetEMailSrvPort()}/api/v1/mailqueue";
          logger.TraceInfo($"Get", $"Connecting to the mail svc of a swyxon tenant: {url}");
        }
        else
        {
          url = $"https://{ipPbxConfiguration.GetEMailSrvAddress()}:{ipPbxConfiguration.GetEMailSrvPort()}/api/v1/mailqueue";
          logger.TraceInfo($"Get", $"Connecting to the local mail svc : {url}");
        }

        // The client from InitializeHttpClient is disposed when the using block ends, after the
        // response body has been read.
        using (var httpClient = InitializeHttpClient())
        {
          var res = await httpClient.GetAsync(url);
          var content = await res.Content.ReadAsStringAsync();

          if (!res.IsSuccessStatusCode)
          {
            logger.TraceError($"Get", $"Failed to query the mail queue status, http status: {res.StatusCode}, response body: {content}");
            // The mail service's status code and body are forwarded as they are, so a 404 from it
            // reaches the caller as a 404 carrying that text.
            return Request.CreateResponse(res.StatusCode, content);
          }

          var briefMailQueueStatus = JsonConvert.DeserializeObject<BriefMailQueueStatus>(content);
          return Request.CreateResponse(HttpStatusCode.OK, briefMailQueueStatus);
        }
      }
      catch (Exception e)
      {
        var message = "Cannot get mail queue status";
        logger.Error(message, e);
        return ExceptionHandler.HandleIt(Request, message, e);
      }
    }
  }
}
