/*
 * Returns a user's call configuration. The GET action asks the call-configuration data provider
 * for the given user id and sends the result back with 200 OK. Unlike the tenant controllers, it
 * derives from the user controller base and takes only a user id.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
    [UsedImplicitly]
    public class CallConfigurationController : IpPbxUserController
    {
        static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(CallConfigurationController), true);

        public CallConfigurationController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// The authorization attribute gives no explicit access level, unlike the
        /// tenant-administration endpoints, and redirection works in the user context.
        /// </summary>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(CallConfiguration))]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                var callConfiguration = dataProvider.CallConfiguration.GetCallConfiguration(userId);
                return Request.CreateResponse(HttpStatusCode.OK, callConfiguration);
            }
            catch (Exception exception)
            {
                // Errors are logged with the user id and handed to ExceptionHandler, which builds
                // the response returned to the client.
                var action = string.Format("could not get call configuration for user {0}", userId);
                logger.Error(action, exception);

                return ExceptionHandler.HandleIt(Request, action, exception);
            }
        }
    }
}
