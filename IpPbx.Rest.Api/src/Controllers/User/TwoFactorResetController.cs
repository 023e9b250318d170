/*
 * Deletes a user's two-factor authentication key through the security provider and returns the
 * provider's boolean with 200. Unlike the user-scoped controllers beside it, it requires
 * ServiceAdmin access and redirects in tenant context rather than user context. Failures are
 * logged with the user id and answered through ExceptionHandler.HandleIt.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;
using System.Net.Http;

namespace IpPbx.Rest.Api.Controllers.User
{
    public class TwoFactorResetController : IpPbxUserController
    {
        private static STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TwoFactorResetController), true);

        public TwoFactorResetController(
            Infrastructure.DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Reset User two factor authentication in SMP configuration. 
        /// Only admin user from the same tenant is authorized to perform this operation.
        /// </summary>
        /// <param name="userId"> Unique numeric identifier of the user.</param>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(bool))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post(int userId)
        {
            try
            {
                var success = this.dataProvider.Security.DeleteTwoFactorAuthKey(userId);
                // A false result still answers 200, so callers must read the body to see the
                // outcome.
                return this.Request.CreateResponse(HttpStatusCode.OK, success);
            }
            catch (Exception exception)
            {
                // The message names the user so a failed reset can be found in the log.
                var errorMessage = string.Format("Cannot reset two factor pre shared key for userId: {0}", userId);
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(this.Request, errorMessage, exception);
            }
        }
    }
}
