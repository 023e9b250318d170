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
    /// Get information about the current user
    /// </summary>
    [UsedImplicitly]
    public class FullUserInformationController : IpPbxUserController
    {
        /// <summary>
        /// The default level "2" is TraceLevel.Warning; the "Mgmt" switch is shared with the other
        /// controllers.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(FullUserInformationController));

        /// <inheritdoc />
        public FullUserInformationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) { }

        /// <summary>
        /// Get full user information of the current user (all personal data)
        /// </summary>
        /// <param name="userId">Id of the user whose user information shall be queried</param>
        /// <param name="isVelvodexOnUser">Indicates that the retrieved user is a velvodex on user. The user information will be take from the Backend Management.</param>
        /// <response code="200">The user information has been retrieved successfully.</response>
        /// <response code="403">Unauthorized.</response>
        /// <response code="500">A problem occurred while communicating with the backend.</response>
        [TokenAuthorization]
        [ResponseType(typeof(IpPbx.Rest.Domain.UserDomain.User))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId, bool isVelvodexOnUser = false)
        {
            try
            {
                // The && short-circuits, so the configuration is only consulted when
                // isVelvodexOnUser is true. Unlike RolesController, only a plain token is required
                // here.
                if (isVelvodexOnUser && !new IpPbxConfiguration().GetPowerCloudApiEnabled())
                {
                    // The exception is thrown inside the try so the handler maps it. No user data
                    // is fetched from either source in this case.
                    throw new ValidationException("The isVelvodexOnUser option is available only if a connection to the Backend Management API is present.");
                }

                // The flag chooses between the two sources; the default false means the flag can
                // be left out of the query.
                var result = !isVelvodexOnUser 
                    ? dataProvider.UserInfo.GetFullUserInfo(userId) 
                    : dataProvider.UserInfo.GetFullUserInfoFromPowerCloud(userId);
                
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception exception)
            {
                var errorMsg = $"Could not get full information about the user with id {userId}";
                logger.Error(errorMsg, exception);
                // The handler picks the status, so this method never returns the 403 or 500 listed
                // above itself.
                return Infrastructure.ExceptionHandler.HandleIt(Request, errorMsg, exception);
            }
        }
    }

}
