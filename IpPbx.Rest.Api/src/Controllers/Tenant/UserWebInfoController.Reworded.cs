using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// Returns web information for one user, given that user's id, with user administration access.
    /// </summary>
    public class UserWebInfoController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(UserWebInfoController), traceSwitch: true);

        public UserWebInfoController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Gets information for the logged user.
        /// </summary>
        /// <param name="userId">Id of the logged user.</param>
        /// <response code="200">Operation Successful</response>
        /// <response code="401">Receives Authorization has been denied for this request.</response>
        /// <response code="400">Receives An error occurred while processing your request.</response>
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(UserWebInfo))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId)
        {
            // The userId comes straight from the request; this method does not check it against
            // the caller.
            try
            {
                // A null result from the provider would still go back with status 200.
                UserWebInfo usersToReturn = dataProvider.Users.GetUserWebInfo(userId);
                return Request.CreateResponse(HttpStatusCode.OK, usersToReturn);
            }
            catch (Exception e)
            {
                // The message leaves out the user id, so the log cannot tell which user failed.
                string message = "Cannot get user info";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }
    }
}
