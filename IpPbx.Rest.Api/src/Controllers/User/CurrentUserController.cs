using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;
using JetBrains.Annotations;

namespace IpPbx.Rest.Api.Controllers.User
{
    /// <summary>
    /// Controller to get information about the current user
    /// </summary>
    [UsedImplicitly]
    public class CurrentUserController:IpPbxUserController
    {
        /// <summary>
        /// Default level "2" is TraceLevel.Warning, controlled together with the other controllers
        /// through the "Mgmt" switch.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(CurrentUserController));

        /// <inheritdoc />
        public CurrentUserController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Returns the user id of the current user
        /// </summary>
        /// <response code="200">When the query is successfull</response>
        /// <response code="403">Unauthorized</response>
        /// <response code="500">Problem occured while querying the backend</response>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(int))]
        public HttpResponseMessage Get()
        {

            try
            {
                // This endpoint has no userId parameter. The id comes from the data provider's
                // current user, so a caller can learn its own id before calling the userId-based
                // endpoints.
                var result = dataProvider.GetCurrentUserId();
                // The id is written as a bare JSON number, not wrapped in an object.
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception exception)
            {
                string errorMsg = "Could not get UserId.";
                logger.Error(errorMsg, exception);
                // Any exception, a failing backend included, gets its status from the handler.
                return Infrastructure.ExceptionHandler.HandleIt(Request, errorMsg, exception);
            }
        }
    }
}
