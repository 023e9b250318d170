/*
 * Web API authorization filter that turns a bearer JWT into either a pass or a 401 for the action
 * it decorates. OnAuthorization drives the flow. IsAuthorized extracts the token with FetchData
 * and requires an IpPbxApiController. IsTokenAuthorized then checks the token's readability,
 * expiry, stored metadata and role against the attribute's AccessLevel. Metadata lives in the
 * injected TokenStorage, which supplies roles and is filled the first time a token is seen. On
 * success, its ServicesConfig is pushed into the controller's data-provider factory.
 */
using System;
using System.Diagnostics;
using System.IdentityModel.Tokens.Jwt;
using System.Net;
using System.Net.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using IpPbx.Rest.Api.Controllers;
using IpPbx.Rest.Api.Infrastructure.Versioning;
using Ninject;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Infrastructure.Tokens
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
	public class TokenAuthorizationAttribute : AuthorizationFilterAttribute
	{
		private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TokenAuthorizationAttribute), true);

		private readonly AccessLevel accessLevel;

		public AccessLevel AccessLevel => accessLevel;

		/// <summary>
		/// Ninject sets this through property injection; it must be assigned before OnAuthorization
		/// runs, because both IsAuthorized and IsTokenAuthorized dereference it.
		/// </summary>
		[Inject]
		public ITokenStorage TokenStorage { get; set; }

		/// <summary>
		/// IMAccessAdministration matches no case in IsTokenAuthorized's switch, so a request that
		/// passes the token checks under this default ends as InsufficientRights.
		/// </summary>
		public TokenAuthorizationAttribute()
			: this(AccessLevel.IMAccessAdministration)
		{
		}

		public TokenAuthorizationAttribute(AccessLevel accessLevel)
		{
			this.accessLevel = accessLevel;
		}

		public override void OnAuthorization(HttpActionContext actionContext)
		{
			// The version is resolved from the path before authorization, so this also happens for
			// requests that are then rejected.
			VersionManager.DetermineVersionFromRequest(actionContext.Request.RequestUri.AbsolutePath);
			AuthorizationStatus authorizationStatus = IsAuthorized(actionContext);
			if (authorizationStatus != AuthorizationStatus.Authorized)
			{
				// Setting Response short-circuits the Web API pipeline so the action does not run;
				// the error body carries the status text.
				actionContext.Response = actionContext.Request.CreateErrorResponse(HttpStatusCode.Unauthorized, authorizationStatus.Status);
			}
		}

		protected AuthorizationStatus IsAuthorized(HttpActionContext context)
		{
			if (accessLevel == AccessLevel.Public)
			{
				return AuthorizationStatus.Authorized;
			}
			string text = FetchData(context.Request);
			if (string.IsNullOrEmpty(text))
			{
				logger.TraceError($"Token for uri {context.Request.RequestUri} was not found, host {context.Request.Headers.Host}");
				return AuthorizationStatus.NoAuthorizationHeader;
			}
			IpPbxApiController ipPbxApiController = context.ControllerContext.Controller as IpPbxApiController;
			if (ipPbxApiController == null)
			{
				logger.TraceError($"{context.ControllerContext.Controller.GetType()} is not an ippbx api controller");
				return AuthorizationStatus.WrongController;
			}
			AuthorizationStatus authorizationStatus = IsTokenAuthorized(text, accessLevel);
			if (authorizationStatus == AuthorizationStatus.Authorized)
			{
				TokenMetadata metadata = TokenStorage.GetMetadata(text);
				if (metadata != null)
				{
					// Runs only when stored metadata exists and configures the controller's
					// factory for this request.
					ipPbxApiController.DataProvidersContextFactory.UrlHelper = context.RequestContext.Url;
					ipPbxApiController.DataProvidersContextFactory.ApiVersion = new Version(1, 0);
					ipPbxApiController.DataProvidersContextFactory.ServicesConfig = metadata.ServicesConfig;
				}
			}
			return authorizationStatus;
		}

		private string FetchData(HttpRequestMessage request)
		{
			System.Net.Http.Headers.AuthenticationHeaderValue authorization = request.Headers.Authorization;
			// The scheme match ignores case, so "Bearer abc.def.ghi" yields "abc.def.ghi"; a
			// missing header or any other scheme yields null.
			if (authorization == null || !string.Equals(authorization.Scheme, "bearer", StringComparison.OrdinalIgnoreCase))
			{
				return null;
			}
			return authorization.Parameter;
		}

		private AuthorizationStatus IsTokenAuthorized(string token, AccessLevel accessLevel)
		{
			if (accessLevel == AccessLevel.Public)
			{
				logger.TraceInfo("public method, authorizing");
				return AuthorizationStatus.Authorized;
			}
			// The readability check must come before IsTokenExpired, whose ReadToken and cast
			// would otherwise throw on an unreadable token.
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
			// Unknown tokens are registered here. A false Add is reported as NoConnection, so the
			// role check below runs only when metadata is stored.
			if (!TokenStorage.HasMetadata(token))
			{
				logger.TraceWarning("no metadata for token found");
				if (!TokenStorage.Add(token))
				{
					return AuthorizationStatus.NoConnection;
				}
			}
			TokenMetadata metadata = TokenStorage.GetMetadata(token);
			bool flag = false;
			// ServiceAdmin and TenantAdministration accept Administrator or Provisioner, and
			// UserAdministration also accepts User. Any other level leaves flag false.
			switch (accessLevel)
			{
				case AccessLevel.ServiceAdmin:
					flag = ((metadata.Role == Domain.Infrastructure.Tokens.UserRole.Administrator) ||
					        (metadata.Role == Domain.Infrastructure.Tokens.UserRole.Provisioner));
					break;
				case AccessLevel.TenantAdministration:
					flag = ((metadata.Role == Domain.Infrastructure.Tokens.UserRole.Administrator) ||
					        (metadata.Role == Domain.Infrastructure.Tokens.UserRole.Provisioner));
					break;
				case AccessLevel.UserAdministration:
					flag = ((metadata.Role == Domain.Infrastructure.Tokens.UserRole.User) ||
					        (metadata.Role == Domain.Infrastructure.Tokens.UserRole.Provisioner) ||
					        (metadata.Role == Domain.Infrastructure.Tokens.UserRole.Administrator));
					break;
			}
			if (!flag)
			{
				return AuthorizationStatus.InsufficientRights;
			}
			return AuthorizationStatus.Authorized;
		}

		private bool IsTokenValid(string token)
		{
			JwtSecurityTokenHandler jwtSecurityTokenHandler = new JwtSecurityTokenHandler();
			return jwtSecurityTokenHandler.CanReadToken(token);
		}

		private bool IsTokenExpired(string token)
		{
			JwtSecurityTokenHandler jwtSecurityTokenHandler = new JwtSecurityTokenHandler();
			JwtSecurityToken jwtSecurityToken = (JwtSecurityToken)jwtSecurityTokenHandler.ReadToken(token);
			DateTime utcNow = DateTime.UtcNow;
			// ValidTo is in UTC, matching UtcNow. A token without an exp claim has a ValidTo of
			// DateTime.MinValue, so it counts as expired.
			return utcNow > jwtSecurityToken.ValidTo;
		}
	}
}
