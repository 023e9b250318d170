/*
 * Returns the roles of the user who made the request, and requires user-administration access. The
 * current user's id comes from the inherited data provider and goes straight into its Roles
 * lookup, so no id is taken from the request.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
	public class CurrentUserRolesController : IpPbxUserController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof (CurrentUserRolesController), true);


        public CurrentUserRolesController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {}

        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(UserRole))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get()
        {
            try
            {
                // GetCurrentUserId runs first and its result is passed to GetRoles; if either call
                // throws, the catch below produces the response.
                var currentUserRolesInfo = dataProvider.Roles.GetRoles(dataProvider.GetCurrentUserId());

                return Request.CreateResponse(HttpStatusCode.OK, currentUserRolesInfo);
            }
            catch (Exception ex)
            {
                const string message = "Cannot get roles";
                // Only the message is traced here, while the exception itself still goes to
                // ExceptionHandler for the response.
                logger.TraceError(message);
                // ExceptionHandler chooses the status code and body from the exception, so this
                // controller sets no fixed failure status of its own.
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
