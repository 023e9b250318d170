/*
 * Starts a password reset by passing the posted parameters unchanged to the injected
 * authentication handler and returning its awaited result. Any exception is logged and handled by
 * HandleIt.
 */
using System;
using System.Diagnostics;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.Parameters;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using IpPbxCDSSharedLib.Models;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers {
    public class PasswordResetRequestCreateController : ApiController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch(@"Mgmt", @"Mgmt", @"2"), typeof(PasswordResetRequestCreateController), true);
        private readonly IAuthenticationHandler authHandler;

        public PasswordResetRequestCreateController(IAuthenticationHandler authHandler)
        {
            this.authHandler = authHandler;
        }

        [PublicAPI]
        [TokenAuthorization(AccessLevel.Public)]
        [ResponseType(typeof(UserPasswordResetRequestResult))]
        public async Task<HttpResponseMessage> Post(UserPasswordResetRequestCreate passwordResetRequestParameters) {
            try
            {
                // The parameters are not checked for null, so a body that cannot be bound is
                // passed on as null.
                var theResult = await authHandler.CreateUserPasswordResetRequest(passwordResetRequestParameters);
                // Without an explicit status code, Web API's CreateResponse returns 200 OK with
                // the result as content.
                return Request.CreateResponse(theResult);
            }
            catch (Exception ex)
            {
                logger.Error("Could not reset the password.", ex);
                return Request.HandleIt("Could not reset the password.", ex);
            }
        }
    }
}
