/*
 * Logs a client in with an access token it already holds. Only when GetPowerCloudApiEnabled
 * reports true is the token parsed for its user id, added to the token storage and echoed back
 * together with that id. Parsing runs before storing, so a token that fails validation is never
 * added. Every failure, including the validation exceptions thrown in this class, is logged and
 * converted into a response by the shared exception handler.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Configuration;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Web.Model;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers
{
    /// <summary>
    /// token login API. Currently works only when the simple login, the device login or the login token is used
    /// </summary>
    public class TokenLoginController : ApiController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TokenLoginController), true);
        private readonly ITokenStorage tokenStorage;

        public TokenLoginController(ITokenStorage tokenStorage)
        {
            this.tokenStorage = tokenStorage;
        }

        /// <summary>
        /// login using a token
        /// </summary>
        [PublicAPI]
        [TokenAuthorization(AccessLevel.Public)]
        [ResponseType(typeof(AuthenticationResult))]
        public HttpResponseMessage Post(string accessToken)
        {
            try
            {
                // A new configuration object is built on every request and is asked only whether
                // this login path is enabled.
                var ipPbxConfiguration = new IpPbxConfiguration();

                if (!ipPbxConfiguration.GetPowerCloudApiEnabled())
                {
                    throw new ValidationException("Token login is available only for VelvodexOn installations which are " +
                                                  "connected to the Backend Management API.");
                }

                var userId = GetUserIdFromToken(accessToken);

                tokenStorage.Add(accessToken);

                var result = new AuthenticationResult
                {
                    AccessToken = accessToken,
                    UserId = userId
                };

                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception exception)
            {
                const string errorMessage = "Cannot get login";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }

        private int GetUserIdFromToken(string accessToken)
        {
            // Null and empty tokens are rejected before parsing, so ParsedToken never receives
            // them.
            if (string.IsNullOrEmpty(accessToken))
            {
                throw new ValidationException("An access token must be provided");
            }

            var parsedToken = new ParsedToken(accessToken);
            // A token counts as parsed only if it yields an instance IP address; the user id is
            // returned only after this check has passed.
            if (string.IsNullOrEmpty(parsedToken.InstanceIpAddress))
            {
                throw new ValidationException("Could not parse the provide access token");
            }

            return parsedToken.UserId;
        }
    }
}
