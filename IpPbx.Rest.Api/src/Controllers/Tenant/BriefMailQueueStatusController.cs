/*
 * Relays a tenant-admin request for a short mail-queue status to a separate mail service over
 * HTTPS. It picks the service host from configuration and builds the /api/v1/mailqueue URL. It
 * then issues an asynchronous GET through a client from InitializeHttpClient. A successful reply
 * is deserialized into BriefMailQueueStatus and returned with 200, while a failed reply is
 * forwarded with the remote status code and raw body.
 */
using System;
using Newtonsoft.Json;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http.Description;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Configuration;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class BriefMailQueueStatusController : IpPbxTenantController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(BriefMailQueueStatusController));

        public BriefMailQueueStatusController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }


        [ResponseType(typeof(BriefMailQueueStatus))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public async Task<HttpResponseMessage> Get()
        {
            try
            {
                var cfg = new IpPbxConfiguration();

                var adresseAndPort = string.Empty;

                if (cfg.GetPowerCloudApiEnabled())
                {
                    // running in powercloud -> use values passed by the CDS
                    adresseAndPort = $"https://{DataProvidersContextFactory.ServicesConfig.CdsAddres}:{cfg.GetEMailSrvPort()}/api/v1/mailqueue";
                    logger.TraceInfo("Get", $"Connecting to the mail svc of a swyxon tenant: {adresseAndPort}");                    
                }
                else
                {
                    // on-premise -> use the locally configured mail service address
                    adresseAndPort = $"https://{cfg.GetEMailSrvAddress()}:{cfg.GetEMailSrvPort()}/api/v1/mailqueue";
                    logger.TraceInfo("Get", $"Connecting to the local mail svc : {adresseAndPort}");
                }

                // The using block disposes the client when either branch returns or an exception
                // leaves the block.
                using (var httpClient = InitializeHttpClient())
                {
                    // Connect to the email service
                    HttpResponseMessage response = await httpClient.GetAsync(adresseAndPort);

                    if (!response.IsSuccessStatusCode)
                    {
                        // The body is read on failure too, so the mail service's own error text
                        // can be logged and passed back.
                        var json = await response.Content.ReadAsStringAsync();

                        logger.TraceError("Get", $"Failed to query the mail queue status, http status: {response.StatusCode}, response body: {json}");
                        
                        // The remote status code is reused as is, and the body is sent as a string
                        // value rather than parsed, so callers see the mail service's error with
                        // its original status.
                        return Request.CreateResponse(response.StatusCode, json);
                    }
                    else
                    {
                        var json = await response.Content.ReadAsStringAsync();
                        // Malformed JSON makes JsonConvert throw, which lands in the catch below
                        // and goes through ExceptionHandler.
                        var stat = JsonConvert.DeserializeObject<BriefMailQueueStatus>(json);
                        return Request.CreateResponse(HttpStatusCode.OK, stat);
                    }
                }
            }
            catch (Exception ex)
            {
                const string message = "Cannot get mail queue status";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }   
    }
}
