/*
 * Changes the calling user's password by passing the submitted credential change to the
 * authentication handler and awaiting its result. An unsuccessful result is traced with its status
 * code and answered with 400. An exception is logged and also answered with 400, so this action
 * itself never builds a server error status.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Web.Model;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers
{
    public class PasswordChangeController : ApiController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(PasswordChangeController), true);

        private readonly IAuthenticationHandler authHandler;

        public PasswordChangeController(IAuthenticationHandler authHandler)
        {
            this.authHandler = authHandler;
        }

        /// <summary>
        /// Change password of the current user.
        /// </summary>
        [TokenAuthorization(AccessLevel.Public)]
        [ResponseType(typeof(void))]
        public async Task<HttpResponseMessage> Put(CredentialChange newCredentials)
        {
            try
            {
                var result = await authHandler.ChangeUserPassword(newCredentials);

                // A failure reported in the result, rather than thrown, still yields only a
                // generic 400 message; the status code reaches the trace but not the caller.
                if (!result.IsSuccess)
                {
                    logger.TraceError($"could not change password {result.ResultStatusCode}");
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Cannot set password.");
                }

                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exception)
            {
                // Exceptions here bypass the shared exception handler and always map to 400 with
                // this fixed text.
                const string errorMessage = "cannot do a password change";
                logger.Error(errorMessage, exception);
                return Request.CreateErrorResponse(HttpStatusCode.BadRequest, errorMessage);
            }
        }
    }
}
