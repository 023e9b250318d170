/*
 * Handles login with HTTP Basic credentials. The credentials from the request go to the injected
 * authentication handler; on success the access token it returns is added to the token storage,
 * and then the whole result is sent back. A failure reported by the handler keeps its own status
 * code and message. A missing token or any thrown exception is logged and turned into a response
 * by the shared exception handler.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Security.Authentication;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Extensions;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Web.Model;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers
{
	[MeansImplicitUse]
	public class LoginController : ApiController
	{
		/// <summary>
		/// Static, so every request shares it. The switch named Mgmt defaults to level 2, which
		/// TraceLevel reads as Warning.
		/// </summary>
		private static readonly STraceInfo logger =
			new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"),
				typeof(LoginController), true);

		private readonly IAuthenticationHandler authHandler;
		private readonly ITokenStorage tokenStorage;

		public LoginController(IAuthenticationHandler authHandler, ITokenStorage tokenStorage)
		{
			this.authHandler = authHandler;
			this.tokenStorage = tokenStorage;
		}

		/// <summary>
		///     Authenticates the user given by the Basic authorization header at the configuration server
		/// </summary>
		/// <returns>The AuthenticationResult with the access and refresh token; 401, 432 (password expired) or 433 (locked) else</returns>
		[PublicAPI]
		[TokenAuthorization(AccessLevel.Public)]
		[ResponseType(typeof(AuthenticationResult))]
		public HttpResponseMessage Post(int? targetTenantId = null)
		{
			try
			{
				if (!Request.TryGetBasicCredentials(out var userName, out var password))
				{
					return Request.CreateErrorResponse(HttpStatusCode.Unauthorized, "Basic credentials are required");
				}

				var authResult = authHandler.Login(userName, password, targetTenantId);
				if (!authResult.IsSuccess)
				{
					// The handler's status is passed through unchanged, so codes such as 432 or
					// 433 from the summary reach the client as they are.
					return Request.CreateResponse(authResult.ResultStatusCode, authResult.Message);
				}

				if (authResult.DeserializedResponse?.AccessToken == null)
				{
					throw new AuthenticationException("Cannot get authentication result from CDS.");
				}

				tokenStorage.Add(authResult.DeserializedResponse.AccessToken);
				return Request.CreateResponse(HttpStatusCode.OK, authResult.DeserializedResponse);
			}
			catch (Exception e)
			{
				const string m = "Cannot get login";
				logger.Error(m, e);
				return ExceptionHandler.HandleIt(Request, m, e);
			}
		}
	}
}
