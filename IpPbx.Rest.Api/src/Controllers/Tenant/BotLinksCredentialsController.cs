/*
 * Exposes two service-admin endpoints on the bot-link data provider. POST stores one credential
 * set for all bot links, and GET returns information about the stored credentials. Both actions
 * share one shape: they delegate to dataProvider.BotLinks and wrap the result in an HTTP response,
 * and any exception is logged and then handed to ExceptionHandler.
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
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class BotLinksCredentialsController : IpPbxTenantController
    {

        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(BotLinksCredentialsController));

        public BotLinksCredentialsController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        // POST /api/v1/botlinks/credentials
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(void))]
        public HttpResponseMessage Post([FromBody] NewBotLinkCredentials newCredentials)
        {
            try
            {
                // The body goes to the provider unchanged, since nothing checks it here, so a null
                // or partial body reaches SetAllBotLinkCredentials as bound.
                dataProvider.BotLinks.SetAllBotLinkCredentials(newCredentials);                
                // Success answers 200 with no content, matching the void response type.
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                const string message = "Cannot set the bot link credentials";
                // The same message text is both logged with the exception and passed to the
                // handler that builds the error response.
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        // GET /api/v1/botlinks/credentials
        [ResponseType(typeof(BotLinksCredentialsInfo))]
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        public HttpResponseMessage Get()
        {
            try
            {
                var response = dataProvider.BotLinks.GetBotLinkCredentialsInfo();
                return Request.CreateResponse(HttpStatusCode.OK, response);
            }
            catch (Exception ex)
            {
                const string message = "Cannot get bot link credential info";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
