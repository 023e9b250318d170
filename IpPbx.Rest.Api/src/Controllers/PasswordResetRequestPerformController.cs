using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.Security;
using IpPbxCDSSharedLib.Models;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers
{
    /// <summary>
    /// Public endpoint that completes a password reset. The handler decides whether the temporary
    /// token is valid, and its result is returned with status OK whatever the outcome.
    /// </summary>
    public class PasswordResetRequestPerformController : ApiController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch(@"Mgmt", @"Mgmt", @"2"), typeof(PasswordResetRequestPerformController), true);
        private readonly IAuthenticationHandler authHandler;

        public PasswordResetRequestPerformController(IAuthenticationHandler authHandler)
        {
            this.authHandler = authHandler;
        }

        /// <summary>
		/// Changes the password for the provided username if a valid temporary username was provided.
		/// </summary>
		/// <returns>It returns the UserPasswordResetWithTokenResult in one of the following ways.
		/// 		 OK: The reset was processed; the result describes its outcome.
		///			 BadRequest: The new credentials could not be parsed.
		/// 		 Otherwise: The handled error response of an unexpected problem.</returns>
		[ResponseType(typeof(UserPasswordResetWithTokenResult))]
        [TokenAuthorization(AccessLevel.Public)]
        public async Task<HttpResponseMessage> Post(SetPasswordWithTokenParameters parameters)
        {
            try
            {

                // A body that cannot be bound arrives as null. Rejecting it here keeps the handler
                // from ever receiving null parameters.
                if (parameters == null)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "The new credentials could not be parsed");
                }

                var theResult = await authHandler.SetUserPasswordResetWithToken(parameters);

                return Request.CreateResponse(HttpStatusCode.OK, theResult);
            }
            catch (Exception ex)
            {
                // Every failure is logged and then turned into the shared error response. Nothing
                // escapes to the Web API pipeline.
                logger.Error("Could not change the password.", ex);
                return Request.HandleIt("Could not change the password.", ex);
            }
        }

    }
}
