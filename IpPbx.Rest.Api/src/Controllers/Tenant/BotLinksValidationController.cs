/*
 * Tells a service administrator whether a supplied bot link is valid. The POST body goes to
 * dataProvider.BotLinks.IsBotLinkValid, and its boolean comes back with status 200. An invalid
 * link is therefore reported as false in the body, not as an error status; only a thrown exception
 * takes the error path.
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
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(BotLinksValidationController));

        public BotLinksValidationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        // POST /api/v1/botlinks/verifybotlink
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(bool))]
        public HttpResponseMessage Post(BotLinkInfo botLinkInfo)
        {
            try
            {
                // The provider's answer is returned as is; nothing here inspects or changes the
                // flag.
                var response = dataProvider.BotLinks.IsBotLinkValid(botLinkInfo);
                return Request.CreateResponse(HttpStatusCode.OK, response);
            }
            catch (Exception ex)
            {
                const string message = "Cannot verify if the bot link if valid";
                // Only an exception reaches this path, never a false result, and it is logged
                // before ExceptionHandler turns it into the response.
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

    }
}
