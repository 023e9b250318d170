/*
 * Acts as a Web API authorization filter that admits a request only when its bearer JWT is
 * readable, unexpired and has stored metadata whose role suits the configured access level.
 * OnAuthorization records the API version from the path, then IsAuthorized fetches the token,
 * checks the controller type and delegates the token checks to IsTokenAuthorized. On success, the
 * token's metadata is copied into the controller's DataProvidersContextFactory. Metadata lives in
 * the injected TokenStorage and is added the first time a token is seen. Any failure becomes an
 * error response, so the action never runs.
 */
namespace IpPbx.Rest.Api.Infrastructure.Tokens
{
    using System;
    using System.Diagnostics;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Net.Http.Headers;
    using System.Web.Http.Controllers;
    using System.Web.Http.Filters;
    using Controllers;
    using System.IdentityModel.Tokens.Jwt;
    using Ninject;
    using Rest.Api.Infrastructure.Versioning;
    using Rest.CommonServices.PowerCloudApiService;
    using Rest.Domain.Infrastructure.Tokens;
    using TorroTia.Tracing;

    /// <summary>
    /// AllowMultiple lets a controller and its actions each carry the attribute, and every instance
    /// runs its own check.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
    public class TokenAuthorizationAttribute : AuthorizationFilterAttribute
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TokenAuthorizationAttribute), true);
        private readonly AccessLevel accessLevel;

        public AccessLevel AccessLevel => accessLevel;

        [Inject]
        public ITokenStorage TokenStorage { get; set; }

        public TokenAuthorizationAttribute()
            : this(AccessLevel.AllUsers)
        {
        }

        public TokenAuthorizationAttribute(AccessLevel accessLevel)
        {
            this.accessLevel = accessLevel;
        }

        public override void OnAuthorization(HttpActionContext actionContext)
        {
            VersionManager.DetermineVersionFromRequest(actionContext.Request.RequestUri.AbsolutePath);
            AuthorizationStatus authorizationResult = IsAuthorized(actionContext);
            // Only InsufficientRights maps to 403 Forbidden; every other failure, including
            // NoConnection and WrongController, maps to 401 Unauthorized with the status text as
            // message, and setting Response stops the action from running.
            if (authorizationResult != AuthorizationStatus.Authorized)
            {
                actionContext.Response = actionContext.Request.CreateErrorResponse(
                    authorizationResult == AuthorizationStatus.InsufficientRights ? HttpStatusCode.Forbidden : HttpStatusCode.Unauthorized, authorizationResult.Status);
            }
        }

        protected AuthorizationStatus IsAuthorized(HttpActionContext context)
        {
            // Public skips token handling entirely, so a request with no Authorization header at
            // all is let through.
            if (accessLevel == AccessLevel.Public)
            {
                return AuthorizationStatus.Authorized;
            }

            string token = FetchData(context.Request);
            if (string.IsNullOrEmpty(token))
            {
                logger.TraceError($"Token for uri {context.Request.RequestUri} was not found, host {context.Request.Headers.Host}");
                return AuthorizationStatus.NoAuthorizationHeader;
            }

            // This check comes after the token check, so a request to a non-IpPbx controller
            // without a token reports NoAuthorizationHeader rather than WrongController.
            IpPbxApiController ippbxController = context.ControllerContext.Controller as IpPbxApiController;
            if (ippbxController == null)
            {
                logger.TraceError($"{context.ControllerContext.Controller.GetType()} is not an ippbx api controller");
                return AuthorizationStatus.WrongController;
            }

            AuthorizationStatus status = IsTokenAuthorized(token, accessLevel);
            if (status == AuthorizationStatus.Authorized)
            {
                // Metadata is read again here because IsTokenAuthorized may just have created it
                // through TokenStorage.Add; when it is null the request is still authorized but
                // the factory is left as it was.
                TokenMetadata metadata = TokenStorage.GetMetadata(token);
                if (metadata != null)
                {
                    ippbxController.DataProvidersContextFactory.UrlHelper = context.RequestContext.Url;
                    ippbxController.DataProvidersContextFactory.ApiVersion = new Version(1, 0);
                    ippbxController.DataProvidersContextFactory.ServicesConfig = metadata.ServicesConfig;
                }
            }
            return status;
        }

        private string FetchData(HttpRequestMessage request)
        {
            // The scheme match ignores case, so "Bearer" and "BEARER" both pass; a Basic header or
            // no header yields null, and a bearer header without a value yields a null parameter,
            // both ending as NoAuthorizationHeader.
            AuthenticationHeaderValue authentication = request.Headers.Authorization;
            if (authentication == null || !string.Equals(authentication.Scheme, "bearer", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }

            return authentication.Parameter;
        }

        private AuthorizationStatus IsTokenAuthorized(string token, AccessLevel accessLevel)
        {
            if (accessLevel == AccessLevel.Public)
            {
                logger.TraceInfo("public method, authorizing");
                return AuthorizationStatus.Authorized;
            }

            // Readability must be checked first because ReadToken in IsTokenExpired throws on a
            // string that is not a well-formed JWT.
            if (!IsTokenValid(token))
            {
                logger.TraceError("invalid token");
                return AuthorizationStatus.InvalidToken;
            }

            if (IsTokenExpired(token))
            {
                logger.TraceError("Expired token");
                return AuthorizationStatus.TokenExpired;
            }

            // A false return from Add is reported as NoConnection, which OnAuthorization turns
            // into 401.
            if (!TokenStorage.HasMetadata(token))
            {
                logger.TraceWarning("no metadata for token found");
                if (!TokenStorage.Add(token))
                {
                    return AuthorizationStatus.NoConnection;
                }
            }

            TokenMetadata metadata = TokenStorage.GetMetadata(token);
            bool rigthts = false;

            // ServiceAdmin and TenantAdministration accept the same two roles, while
            // UserAdministration also accepts User; an access level with no case here leaves
            // rigthts false and yields InsufficientRights, which becomes 403.
            switch (accessLevel)
            {

                case AccessLevel.ServiceAdmin:

                    rigthts = (metadata.Role == UserRole.ServiceProvider)
                        || (metadata.Role == UserRole.Tenant);
                    break;

                case AccessLevel.TenantAdministration:

                    rigthts = (metadata.Role == UserRole.ServiceProvider)
                        || (metadata.Role == UserRole.Tenant);

                    break;

                case AccessLevel.UserAdministration:

                    rigthts = (metadata.Role == UserRole.User)
                        || (metadata.Role == UserRole.Tenant)
                        || (metadata.Role == UserRole.ServiceProvider);

                    break;
            }

            if (!rigthts)
            {
                return AuthorizationStatus.InsufficientRights;
            }

            return AuthorizationStatus.Authorized;
        }

        private bool IsTokenValid(string token)
        {
            JwtSecurityTokenHandler tokenHandler = new JwtSecurityTokenHandler();
            return tokenHandler.CanReadToken(token);
        }

        private bool IsTokenExpired(string token)
        {
            JwtSecurityTokenHandler handler = new JwtSecurityTokenHandler();
            // ValidTo is in UTC and is DateTime.MinValue when the token has no exp claim, so such
            // a token always counts as expired; the comparison allows no clock skew.
            JwtSecurityToken jwtSecurityToken = (JwtSecurityToken)handler.ReadToken(token);
            DateTime now = DateTime.UtcNow;
            return now > jwtSecurityToken.ValidTo;
        }
    }
}
