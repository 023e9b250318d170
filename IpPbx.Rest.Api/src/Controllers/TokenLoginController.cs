/*
 * Logs a user in with an existing access token instead of credentials. It first reads the
 * configuration and refuses with a validation error unless backend API access is enabled. The
 * token is then parsed for its user id, added to the token storage, and echoed back together with
 * that id. Every failure, validation errors included, is logged and converted by the shared
 * exception handler.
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
using IpPbx.Web.Model;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers
{
	public class TokenLoginController : ApiController
	{
		private static readonly STraceInfo logger =
			new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"),
				typeof(TokenLoginController), true);

		private readonly ITokenStorage tokenStorage;

		public TokenLoginController(ITokenStorage tokenStorage)
		{
			this.tokenStorage = tokenStorage;
		}

		/// <summary>
		///     Authenticates the user using an access token
		/// </summary>
		/// <returns>The AuthenticationResult with the access token</returns>
		[PublicAPI]
		[TokenAuthorization(AccessLevel.Public)]
		[ResponseType(typeof(AuthenticationResult))]
		public HttpResponseMessage Post(string accessToken)
		{
			try
			{
				var configuration = new IpPbxConfiguration();
				if (!configuration.GetPowerCloudApiEnabled())
				{
					throw new ValidationException(
						"Token login is available only for VelvodexOn installations which are connected to the Backend Management API.");
				}

				int userId = GetUserIdFromToken(accessToken);
				// The token is stored only after parsing has succeeded, so an empty or unparsable
				// token never reaches the storage.
				tokenStorage.Add(accessToken);

				var tokenResult = new AuthenticationResult {AccessToken = accessToken, UserId = userId};

				return Request.CreateResponse(HttpStatusCode.OK, tokenResult);
			}
			catch (Exception e)
			{
				const string m = "Cannot get login";
				logger.Error(m, e);

				return ExceptionHandler.HandleIt(Request, m, e);
			}
		}

		private int GetUserIdFromToken(string accessToken)
		{
			if (string.IsNullOrEmpty(accessToken))
			{
				throw new ValidationException("An access token must be provided");
			}

			// A token counts as parsed only when it yields a non-empty instance address. The user
			// id is then taken from it with no further checks.
			var parsedToken = new ParsedToken(accessToken);
			if (string.IsNullOrEmpty(parsedToken.InstanceIpAddress))
			{
				throw new ValidationException("Could not parse the provide access token");
			}

			return parsedToken.UserId;
		}
	}
}
