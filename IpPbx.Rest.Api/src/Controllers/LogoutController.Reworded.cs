/*
 * Ends a session by removing the posted access token from the token storage, so a later lookup of
 * that token no longer finds it there. The action is open at public access level and logs the
 * attempt. It turns any failure into a response through the shared exception handler instead of
 * letting the exception escape.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.Models;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers
{
    /// <summary>
    /// logout controller to the tenant and user web management portal.
    /// </summary>
    [MeansImplicitUse]
    public class LogoutController : ApiController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(LogoutController), true);
        private readonly ITokenStorage tokenStorage;

        /// <summary>
        /// Create an instance of the logout controller.
        /// </summary>
        public LogoutController(ITokenStorage tokenStorage)
        {
            this.tokenStorage = tokenStorage;
        }

        /// <summary>
        /// Invalid the access token.
        /// </summary>
        [PublicAPI]
        [TokenAuthorization(AccessLevel.Public)]
        [ResponseType(typeof(void))]
        public HttpResponseMessage Post([FromBody] LogoutModel model)
        {
            try
            {
                logger.TraceInfo("Logout", "Logout user");
                // A request without a body leaves model null, so this dereference throws and the
                // catch block answers through the exception handler.
                tokenStorage.Delete(model.AccessToken);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exception)
            {
                // The same text is logged together with the exception and handed to the exception
                // handler.
                const string errorMessage = "Cannot logout user";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
