/*
 * Serves one GET endpoint that returns a given user's functional permissions from the data
 * provider. Any exception is logged, and the shared exception handler turns it into the error
 * response.
 */
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using TorroTia.Tracing;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;

namespace IpPbx.Rest.Api.Controllers.User
{
    public class UserFunctionalPermissionsController : IpPbxUserController
    {
        private static readonly STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(UserRelationsController));

        public UserFunctionalPermissionsController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) { }

        /// <summary>
        /// This needs a token with AccessLevel.UserAdministration, unlike
        /// ForwardingConfigurationController.Put, which calls the same GetUserFunctionalPermissions
        /// under a plain TokenAuthorization to check the current user's EnableForwardings entry.
        /// </summary>
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(List<FunctionalPermission>))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId)
        {
           
            try
            {
                var result = dataProvider.FunctionalPermissions.GetUserFunctionalPermissions(userId);
                // Whatever list the provider returns is serialized with status 200 and is not
                // filtered here.
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception exception)
            {
                string errorMsg = "Cannot get the user functional permissions";
                // The error message does not include userId, so the log alone does not show which
                // user failed.
                logger.Error(errorMsg, exception);
                return Infrastructure.ExceptionHandler.HandleIt(Request, errorMsg, exception);
            }
        }
    }
}
