/*
 * Returns the full user record for one userId from one of two UserInfo provider methods, chosen by
 * the isVelvodexOnUser query flag. Before any lookup, the flag is checked against a newly built
 * IpPbxConfiguration. If the flag is set but GetPowerCloudApiEnabled reports false, a
 * ValidationException is thrown. That exception goes through the same catch block as every other
 * failure: it is traced and then converted by ExceptionHandler.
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
    public class FullUserInformationController : IpPbxUserController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(FullUserInformationController), true);

        public FullUserInformationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization]
        [ResponseType(typeof(Domain.UserDomain.User))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId, bool isVelvodexOnUser = false)
        {
            try
            {
                // When the flag is false, && short-circuits, so no IpPbxConfiguration is built.
                // When the flag is true, a new one is created on each request.
                if (isVelvodexOnUser && !new IpPbxConfiguration().GetPowerCloudApiEnabled())
                {
                    throw new ValidationException("The isVelvodexOnUser option is available only if a connection to the Backend Management API is present.");
                }
                // Example: a request with only userId 5 leaves the flag at its default false and
                // returns GetFullUserInfo(5). With the flag set to true and the configuration
                // check passing, it returns GetFullUserInfoFromPowerCloud(5) instead.
                var userInfo = !isVelvodexOnUser
                    ? dataProvider.UserInfo.GetFullUserInfo(userId)
                    : dataProvider.UserInfo.GetFullUserInfoFromPowerCloud(userId);
                return Request.CreateResponse(HttpStatusCode.OK, userInfo);
            }
            catch (Exception ex)
            {
                var message = $"Could not get full information about the user with id {userId}";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
