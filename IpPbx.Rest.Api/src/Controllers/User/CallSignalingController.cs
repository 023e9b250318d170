using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;
using JetBrains.Annotations;

namespace IpPbx.Rest.Api.Controllers.User
{
    /// <summary>
    /// The call signaling controller can be used to retrieve a user's call signaling settings.
    /// It does not support writing call signaling settings.
    /// </summary>
    [UsedImplicitly]
    public class CallSignalingController : IpPbxUserController
    {
        /// <summary>
        /// Warning-level tracing by default ("2"), shared with the other controllers through the
        /// "Mgmt" switch.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(CallSignalingController));

        /// <inheritdoc />
        public CallSignalingController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) { }

        /// <summary>
        /// Retrieves the call signaling settings of a user.
        /// </summary>
        /// <param name="userId">Id of the user whose call signaling settings shall be retrieved.</param>
        /// <response code="200">The call signaling settings were successfully retrieved.</response>
        /// <response code="403">Unauthorized.</response>
        /// <response code="500">A problem occurred while communicating with the backend.</response>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(CallSignaling))]
        public HttpResponseMessage Get(int userId)
        {
            
            try
            {
                // This is the controller's only action, so call signaling settings can be read
                // here but not changed. A plain token is enough.
                var response = dataProvider.CallConfiguration.GetCallSignaling(userId);
                return Request.CreateResponse(HttpStatusCode.OK, response);
            }
            catch (Exception exception)
            {
                var errorMsg = $"could not get call signaling for user {userId}";
                logger.Error(errorMsg, exception);
                // Failures are logged with the userId, and the handler maps each one to an HTTP
                // status.
                return Infrastructure.ExceptionHandler.HandleIt(Request, errorMsg, exception);
            }
        }
    }
}
