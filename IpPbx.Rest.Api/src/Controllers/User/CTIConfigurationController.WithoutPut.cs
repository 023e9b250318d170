/*
 * Serves a read-only lookup of one user's CTI configuration. Get passes the userId to the data
 * provider's Cti section and returns the result with 200. Any exception is traced with a message
 * naming the user, and ExceptionHandler then builds the response.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
    [UsedImplicitly]
    public class CTIConfigurationController : IpPbxUserController
    {
        /// <summary>
        /// Static, so every instance and request of this controller shares one tracer.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(CTIConfigurationController), true);

        public CTIConfigurationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }
        
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(CtiConfiguration))]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                var ctiConfiguration = dataProvider.Cti.GetCtiConfiguration(userId);
                return Request.CreateResponse(HttpStatusCode.OK, ctiConfiguration);
            }
            catch (Exception ex)
            {
                // The userId is put into the text so that both the trace entry and the error
                // response name the user whose lookup failed.
                var message = $"Could not get cti setting for user {userId}.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
