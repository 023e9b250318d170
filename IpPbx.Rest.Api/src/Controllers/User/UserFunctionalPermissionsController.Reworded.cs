/*
 * Lists the functional permissions stored for one user, under TokenAuthorization with the
 * UserAdministration access level. Get passes userId straight to
 * FunctionalPermissions.GetUserFunctionalPermissions and returns the list with 200.
 * ForwardingConfigurationController makes the same provider call for the token user when it checks
 * FCFwChange.
 */
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
    public class UserFunctionalPermissionsController : IpPbxUserController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UserFunctionalPermissionsController), true);

        public UserFunctionalPermissionsController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(List<Domain.TenantDomain.FunctionalPermission>))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                var functionalPermissions = dataProvider.FunctionalPermissions.GetUserFunctionalPermissions(userId);
                return Request.CreateResponse(HttpStatusCode.OK, functionalPermissions);
            }
            catch (Exception ex)
            {
                // The text is constant and omits the userId, so the trace does not say whose
                // permissions failed to load; the exception itself is passed to the tracer.
                const string message = "Cannot get the user functional permissions";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
