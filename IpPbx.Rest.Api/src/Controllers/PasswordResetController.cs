/*
 * Offers a public POST that starts a password reset for a username given as an email address. The
 * input is checked with EmailAddressAttribute before the authentication handler is called. The
 * handler's response object supplies both the HTTP status and the body, and any exception is
 * logged and turned into an error response.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers
{
    public class PasswordResetController : ApiController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(PasswordResetController), true);
        private readonly IAuthenticationHandler authHandler;


        public PasswordResetController(IAuthenticationHandler authHandler)
        {
            this.authHandler = authHandler;
        }

        /// <summary>
        /// Sends email to reset  password, using username
        /// </summary>
        /// <returns>SUCCESS</returns>
        [PublicAPI]
        [TokenAuthorization(AccessLevel.Public)]
        [ResponseType(typeof(void))]
        public HttpResponseMessage Post(string username)
        {
            try
            {
                // A username that is not in email form, such as a bare login name, gets 400
                // without ever reaching the handler.
                if (string.IsNullOrEmpty(username) || !new EmailAddressAttribute().IsValid(username))
                {
                    const string message = "Username could not be properly parsed";
                    logger.TraceError(message);
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, message);
                }

                var passwordResetResponse = authHandler.ResetUserPassword(username);

                // The status code comes from the handler's result rather than being a fixed 200,
                // so a failed reset can carry its own status.
                return Request.CreateResponse(passwordResetResponse.StatusCode, passwordResetResponse);
            }
            catch (Exception ex)
            {
                logger.Error("Could not reset the password.", ex);
                return ExceptionHandler.HandleIt(Request, "Could not reset the password.", ex);
            }
        }
    }
}
