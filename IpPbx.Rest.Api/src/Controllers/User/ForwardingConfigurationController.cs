using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using IpPbx.Web.Model;
using TorroTia.Tracing;
using JetBrains.Annotations;
using TorveRia.WSPhoneClientFacade;
using ForwardingConfiguration = IpPbx.Rest.Domain.UserDomain.ForwardingConfiguration;

namespace IpPbx.Rest.Api.Controllers.User
{
    /// <summary>
    /// The forwarding configuration controller contains methods used to manage forwardings.
    /// </summary>
    [UsedImplicitly]
    public class ForwardingConfigurationController : IpPbxUserController
    {
        /// <summary>
        /// Level "2" (TraceLevel.Warning) by default, shared through the "Mgmt" switch name.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(ForwardingConfigurationController));

        /// <inheritdoc />
        public ForwardingConfigurationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) { }

        /// <summary>
        /// Retrieves the forwarding configuration of a user.
        /// </summary>
        /// <param name="userId">Id of the user whose forwarding configuration shall be retrieved.</param>
        /// <response code="200">The forwarding configuration was successfully retrieved.</response>
        /// <response code="403">Unauthorized.</response>
        /// <response code="500">A problem occurred while communicating with the backend.</response>
        [TokenAuthorization]
        [ResponseType(typeof(ForwardingConfiguration))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId)
        {
           
            try
            {
                // Any valid token may read forwardings. The permission check is applied only when
                // writing, in Put.
                var response = dataProvider.ForwardingConfigurations.GetForwardingConfiguration(userId);
                return Request.CreateResponse(HttpStatusCode.OK, response);
            }
            catch (Exception exception)
            {
                var errorMsg = $"could not get forwardings configuration for user {userId}";
                logger.Error(errorMsg, exception);
                return Infrastructure.ExceptionHandler.HandleIt(Request, errorMsg, exception);
            }
        }

        /// <summary>Sets the forwarding configuration of a user.</summary>
        /// <param name="userId">Id of the user whose forwarding configuration shall be set.</param>
        /// <param name="forwardings">The new forwarding configuration which is replacing the existing one.</param>
        /// <response code="200">The forwarding configuration was successfully changed.</response>
        /// <response code="403">Unauthorized.</response>
        /// <response code="500">A problem occurred while communicating with the backend.</response>
        [TokenAuthorization]
        [ResponseType(typeof(void))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Put(int userId, ForwardingConfiguration forwardings)
        {
           
            try
            {
                // A body that cannot be bound arrives as null. It gets 400 here, before Validate
                // would be called on it.
                if (forwardings == null)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "the forwardings could not be parsed");
                }
                // Validation runs before the permission check, so malformed input gets a
                // validation error even from callers who lack the permission.
                forwardings.Validate();

                // Check if the current user is allowed to set his personal forwardings
                if (!dataProvider.HasRole(BuildInRoles.TenantAdminRW)) // Tenant Administrator has all permissions anyway, only check for user itself
                {
                    // The permission is read for the calling user, not for userId. Tenant
                    // administrators skip this lookup entirely.
                    var currentUserId = dataProvider.GetCurrentUserId();
                    // Permissions are matched by the enum name as a string. If there are
                    // duplicates, only the first match counts.
                    var forwardingsPermission = dataProvider.FunctionalPermissions.GetUserFunctionalPermissions(currentUserId)
                        .FirstOrDefault(x => x.Permission == Permission.EnableForwardings.ToString());
                    // If the permission entry is missing, it is treated the same as a disabled
                    // one.
                    if (forwardingsPermission == null || !forwardingsPermission.Enabled)
                    {
                        // This 403 is returned directly, so it is neither logged nor passed
                        // through the handler.
                        return Request.CreateErrorResponse(HttpStatusCode.Forbidden, "User is not allowed to enable call forwardings.");
                    }
                }

                // The new configuration is only stored once validation and, for
                // non-administrators, the permission check have both passed.
                dataProvider.ForwardingConfigurations.SetForwardingConfiguration(userId, forwardings);
                return Request.CreateResponse(HttpStatusCode.OK, forwardings);
            }
            catch (Exception exception)
            {
                var errorMsg = $"could not set forwardings configuration for user {userId}";
                logger.Error(errorMsg, exception);
                return Infrastructure.ExceptionHandler.HandleIt(Request, errorMsg, exception);
            }
        }
    }
}
