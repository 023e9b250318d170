/*
 * Returns short information about one user. It picks between two UserInfo provider methods with
 * the isVelvodexOnUser flag, the same way FullUserInformationController does for full records.
 * When the flag is set, a new IpPbxConfiguration must report the API connection as enabled;
 * otherwise a ValidationException is thrown and handled like any other failure in the catch block.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Configuration;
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
    public class UserInformationController : IpPbxUserController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UserInformationController), true);

        public UserInformationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(ShortUserInfo))]
        public HttpResponseMessage Get(int userId, bool isVelvodexOnUser = false)
        {
            try
            {
                // With the flag false, && short-circuits and the configuration is never read.
                if (isVelvodexOnUser && !new IpPbxConfiguration().GetPowerCloudApiEnabled())
                {
                    throw new ValidationException("The isVelvodexOnUser option is available only if a connection to the Backend Management API is present");
                }
                // When the flag is absent it defaults to false, and the call is
                // GetShortUserInfo(userId). When the flag is true and the check passes, the call
                // is GetShortUserInfoFromPowerCloud(userId).
                var userInfo = !isVelvodexOnUser 
                    ? dataProvider.UserInfo.GetShortUserInfo(userId) 
                    : dataProvider.UserInfo.GetShortUserInfoFromPowerCloud(userId);
                return Request.CreateResponse(HttpStatusCode.OK, userInfo);
            }
            catch (Exception ex)
            {
                // The userId is included so that the trace and the error response name the user.
                var message = $"could not get information about the user with id {userId}";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
