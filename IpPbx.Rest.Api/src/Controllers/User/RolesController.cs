using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.Configuration;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
    /// <summary>
    /// Gets the list of roles of a user
    /// </summary>
    public class RolesController : IpPbxUserController
    {
        /// <summary>
        /// The switch defaults to "2", which is TraceLevel.Warning, and shares the "Mgmt"
        /// configuration name.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(RolesController));

        /// <inheritdoc />
        public RolesController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) {}

        /// <summary>
        /// Gets the roles for the specified user.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="isVelvodexOnUser">Indicates that the retrieved user is a velvodex on user. The roles will be take from the Backend Management.</param>
        /// <response code="200">When the query is successful.</response>
        /// <response code="403">Unauthorized.</response>
        /// <response code="500">Problem occured while querying the backend.</response>
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(UserRole))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get([FromUri]int userId, [FromUri]bool isVelvodexOnUser = false)
        {
            try
            {
                // The && short-circuits. The configuration is only read, and a new
                // IpPbxConfiguration only created, when isVelvodexOnUser is true.
                if (isVelvodexOnUser && !new IpPbxConfiguration().GetPowerCloudApiEnabled())
                {
                    // The exception is thrown inside the try, so it goes through the same handler
                    // as backend failures. No roles query is made when the option is unavailable.
                    throw new ValidationException("The isVelvodexOnUser option is available only if a connection to the Backend Management API is present.");
                }

                // The flag alone chooses the source, and both branches receive the same userId.
                // The default false keeps callers that omit the flag on GetRoles.
                var result = !isVelvodexOnUser 
                    ? dataProvider.Roles.GetRoles(userId) 
                    : dataProvider.Roles.GetRolesForPowerCloudUser(userId);
                
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception exception)
            {
                var errorMsg = "Cannot get roles";
                logger.TraceError(errorMsg);
                // The status of the response comes from the exception, so a rejected
                // isVelvodexOnUser request and a backend error can answer differently.
                return Infrastructure.ExceptionHandler.HandleIt(Request, errorMsg, exception);
            }
        }
    }
}
