/*
 * Exchanges a refresh token from the request body for a new access token through the injected
 * authentication handler. On success the new token's validity window is traced, and the handler's
 * response is returned with its status code. Otherwise the handler's message is returned with its
 * status. Empty input gets 400 and exceptions go through HandleIt.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Security.Authentication;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Web.Model;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers
{
    [MeansImplicitUse]
    public class RefreshTokenController : ApiController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch(@"Mgmt", @"Mgmt", @"2"), typeof(RefreshTokenController), true);
        private readonly IAuthenticationHandler authHandler;

        public RefreshTokenController(IAuthenticationHandler authHandler)
        {
            this.authHandler = authHandler;
        }

        [PublicAPI]
        [TokenAuthorization(AccessLevel.Public)]
        [ResponseType(typeof(AuthenticationResult))]
        public HttpResponseMessage Post([FromBody] string refreshToken)
        {
            try
            {
                // Null and empty tokens are both rejected before the handler is called.
                if (string.IsNullOrEmpty(refreshToken))
                {
                    const string errorMessage = "A Refresh token is required";
                    logger.TraceError(errorMessage);
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, errorMessage);
                }

                var tokenInfo = authHandler.RefreshToken(refreshToken);
                if (tokenInfo.IsSuccess)
                {
                    // The token is parsed only for the trace message below. If parsing throws, a
                    // refresh that succeeded still ends in the catch block and the client receives
                    // an error response.
                    var parsedToken = new ParsedToken(tokenInfo.DeserializedResponse.AccessToken);
                    logger.TraceInfo($"Refreshed access token, now valid from {parsedToken?.ValidFrom} until {parsedToken.ValidTo} (UTC)");
                    return Request.CreateResponse(tokenInfo.ResultStatusCode, tokenInfo.DeserializedResponse);
                }
                
                return Request.CreateResponse(tokenInfo.ResultStatusCode, tokenInfo.Message);
            }
            catch (Exception ex)
            {
                const string errorMessage = "Cannot get login";
                logger.Error(errorMessage, ex);
                return Request.HandleIt(errorMessage, ex);
            }
        }
    }
}
