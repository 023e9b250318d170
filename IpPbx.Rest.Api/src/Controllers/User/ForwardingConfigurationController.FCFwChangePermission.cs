/*
 * Reads and writes a user's call-forwarding configuration through the data provider's
 * ForwardingConfigurations section. Get returns the stored configuration unchanged. Put first
 * answers 400 for a body that could not be bound, then runs the model's Validate. Unless the token
 * user holds the Administrator role, it also requires that token user to have an enabled
 * FCFwChange functional permission before writing. Both actions send failures through the same
 * catch path, which traces the error and lets ExceptionHandler build the response.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Web.Model;
using JetBrains.Annotations;
using TorveRia.WSPhoneClientFacade;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
    [UsedImplicitly]
    public class ForwardingConfigurationController : IpPbxUserController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(ForwardingConfigurationController), true);

        public ForwardingConfigurationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization]
        [ResponseType(typeof(ForwardingConfiguration))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                var forwardingConfigurations = dataProvider.ForwardingConfigurations.GetForwardingConfiguration(userId);
                return Request.CreateResponse(HttpStatusCode.OK, forwardingConfigurations);
            }
            catch (Exception ex)
            {
                var message = $"could not get forwardings configuration for user {userId}";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization]
        [ResponseType(typeof(void))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Put(int userId, ForwardingConfiguration forwardings)
        {
            try
            {
                // A null forwardings means no object was bound from the request body; this early
                // 400 keeps the null away from Validate and the provider.
                if (forwardings == null)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest,
                        "the forwardings could not be parsed");
                }

                // Validation runs before the permission check, so an invalid body fails the same
                // way whether or not the caller may change forwardings; anything it throws is
                // handled by the catch block.
                forwardings.Validate();
               
                if (!dataProvider.HasRole(BuildInRoles.Administrator))
                {
                    //Velvodex business rule: A user is able to modify the call forwardings if he has the corresponding functional permission
                    var tokenUserId = dataProvider.GetCurrentUserId();
                    // The permission is read for the token user, not for the target userId, so a
                    // non-administrator writing another user's forwardings is judged by their own
                    // permissions. FirstOrDefault gives null when no entry's Permission string
                    // equals the FCFwChange name.
                    var functionalPemission = dataProvider.FunctionalPermissions.GetUserFunctionalPermissions(tokenUserId)
                        .FirstOrDefault(x => x.Permission == Permission.FCFwChange.ToString());
                    // A missing entry and a present but disabled entry both lead to 403; only an
                    // enabled FCFwChange entry lets the write go ahead.
                    if (functionalPemission == null || !functionalPemission.Enabled)
                    {
                        return Request.CreateErrorResponse(HttpStatusCode.Forbidden,
                            "User is not allowed to enable call forwardings.");
                    }
                }
                dataProvider.ForwardingConfigurations.SetForwardingConfiguration(userId, forwardings);
                // The response echoes the submitted object rather than reading back the stored
                // configuration.
                return Request.CreateResponse(HttpStatusCode.OK, forwardings);
            }
            catch (Exception ex)
            {
                var message = $"could not set forwardings configuration for user {userId}";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
