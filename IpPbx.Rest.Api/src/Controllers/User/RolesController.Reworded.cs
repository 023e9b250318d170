/*
 * Returns the role information of one user. The TokenAuthorization attribute carries the
 * UserAdministration access level. The isVelvodexOnUser flag selects between GetRoles and
 * GetRolesForPowerCloudUser on the Roles section. When the flag is set but the configuration check
 * is off, the request is refused with a ValidationException, which the catch block handles.
 */
using System;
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
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;
using ValidationException = System.ComponentModel.DataAnnotations.ValidationException;

namespace IpPbx.Rest.Api.Controllers.User
{
    public class RolesController : IpPbxUserController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(RolesController), true);

        public RolesController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(UserRole))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get([FromUri] int userId, [FromUri] bool isVelvodexOnUser = false)
        {
            try
            {
                // Short-circuit evaluation means the configuration is only built and queried when
                // the flag is true.
                if (isVelvodexOnUser && !new IpPbxConfiguration().GetPowerCloudApiEnabled())
                {
                    throw new ValidationException("The isVelvodexOnUser option is available only if a connection to the Backend Management API is present.");
                }
                var role = !isVelvodexOnUser
                    ? dataProvider.Roles.GetRoles(userId)
                    : dataProvider.Roles.GetRolesForPowerCloudUser(userId);
                return Request.CreateResponse(HttpStatusCode.OK, role);
            }
            catch (Exception ex)
            {
                // This catch block traces only the fixed text through TraceError. The trace entry
                // therefore carries neither the userId nor the exception, although ex still goes
                // to ExceptionHandler for the response.
                const string message = "Cannot get roles";
                logger.TraceError(message);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
