using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.Configuration;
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
    /// Get information about an user (basic data)
    /// </summary>
    [UsedImplicitly]
    public class UserInformationController : IpPbxUserController
    {
        /// <summary>
        /// Default switch level "2" is TraceLevel.Warning, configurable under the shared "Mgmt"
        /// name.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(UserInformationController));

        /// <inheritdoc />
        public UserInformationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) { }

        /// <summary>
        /// Get information about the user (basic data)
        /// </summary>
        /// <param name="userId">Id of the user whose basic user information shall be queried</param>
        /// <param name="isVelvodexOnUser">Indicates that the retrieved user is a velvodex on user. The user information will be take from the Backend Management.</param>
        /// <response code="200">The user information have been retrieved successfully.</response>
        /// <response code="403">Unauthorized.</response>
        /// <response code="500">A problem occurred while communicating with the backend.</response>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(ShortUserInfo))]
        public HttpResponseMessage Get(int userId, bool isVelvodexOnUser = false)
        {
            try
            {
                // The configuration is only read when isVelvodexOnUser is true, because the &&
                // short-circuits. A new IpPbxConfiguration is created for each such request.
                if (isVelvodexOnUser && !new IpPbxConfiguration().GetPowerCloudApiEnabled())
                {
                    // The exception is raised inside the try, so this rejection goes through the
                    // handler like any backend failure, and no query is made.
                    throw new ValidationException("The isVelvodexOnUser option is available only if a connection to the Backend Management API is present");
                }

                // Same branching as FullUserInformationController. The flag picks the source, and
                // the short-info calls return ShortUserInfo rather than the full User.
                var result = !isVelvodexOnUser 
                    ? dataProvider.UserInfo.GetShortUserInfo(userId) 
                    : dataProvider.UserInfo.GetShortUserInfoFromPowerCloud(userId);

                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception exception)
            {
                var errorMsg = $"could not get information about the user with id {userId}";
                logger.Error(errorMsg, exception);
                // Every failure, including the rejected flag above, gets its HTTP status from the
                // handler.
                return Infrastructure.ExceptionHandler.HandleIt(Request, errorMsg, exception);
            }
        }
    }
}
