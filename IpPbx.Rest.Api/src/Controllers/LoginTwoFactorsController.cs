/*
 * Completes a two-factor login. The posted first-factor access token and second factor go to the
 * inherited authentication handler. On success the returned access token is stored in the injected
 * token storage before the response is sent. A failed login returns the handler's own status code
 * and message.
 */
using System;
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

namespace IpPbx.Rest.Api.Controllers
{
    [MeansImplicitUse]
    public class LoginTwoFactorsController : LoginApiController
    {
        /// <summary>
        /// Injected store that receives the access token of each successful two-factor login.
        /// </summary>
        private readonly ITokenStorage tokenStorage;

        public LoginTwoFactorsController(IAuthenticationHandler authHandler, ITokenStorage tokenStorage) : base(authHandler)
        {
            this.tokenStorage = tokenStorage;
        }
        

        [PublicAPI]
        [TokenAuthorization(AccessLevel.Public)]
        [ResponseType(typeof(AuthenticationResult))]
        public HttpResponseMessage Post(TwoFactorCredentials credentials)
        {
            try
            {
                // Credentials are null when the request body cannot be bound, so this returns 400
                // before the handler is called.
                if (credentials == null)
                {
                    const string errorMessage = "Credentials could not be properly parsed";
                    logger.TraceError(errorMessage);
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, errorMessage);
                }

                var authResult = AuthHandler.LoginTwoFactors(credentials.FirstFactorAccessToken, credentials.SecondFactor);
                if (authResult.IsSuccess)
                {
                    // A success without an access token counts as an error. The exception thrown
                    // below is caught and handled like any other failure, so the client receives
                    // no token.
                    if (authResult?.DeserializedResponse?.AccessToken != null)
                    {
                        tokenStorage.Add(authResult.DeserializedResponse.AccessToken);
                    }
                    else
                    {
                        throw new AuthenticationException($"Cannot get authentication result from CDS.");
                    }

                    // The status code comes from the handler's result rather than being fixed at
                    // 200.
                    return Request.CreateResponse(authResult.ResultStatusCode, authResult.DeserializedResponse);
                }
                return Request.CreateResponse(authResult.ResultStatusCode, authResult.Message);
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
