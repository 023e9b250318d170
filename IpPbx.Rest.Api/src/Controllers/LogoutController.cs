/*
 * Ends a session by deleting, from the injected token storage, the access token given in the
 * request body, and answers 200 with no body.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Configuration;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.Models;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers
{
	[MeansImplicitUse]
	public class LogoutController : ApiController
	{
		private static readonly STraceInfo logger =
			new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"),
				typeof(LogoutController), true);

		/// <summary>
		/// Deleting from this storage reverses the Add calls that the login actions make on
		/// ITokenStorage.
		/// </summary>
		private readonly ITokenStorage tokenStorage;

		public LogoutController(ITokenStorage tokenStorage)
		{
			this.tokenStorage = tokenStorage;
		}

		/// <summary>
		///     Removes the user's access token from Token Storage
		/// </summary>
		[PublicAPI]
		[TokenAuthorization(AccessLevel.Public)]
		[ResponseType(typeof(void))]
		public HttpResponseMessage Post([FromBody] LogoutModel model)
		{
			try
			{
				logger.TraceInfo("Logout", "Logout user");
				// Only the token named in the body is removed. Any exception here, including the
				// NullReferenceException from a null model, is logged and mapped by the shared
				// exception handler.
				tokenStorage.Delete(model.AccessToken);

				return Request.CreateResponse(HttpStatusCode.OK);
			}
			catch (Exception e)
			{
				const string m = "Cannot logout user";
				logger.Error(m, e);
				return ExceptionHandler.HandleIt(Request, m, e);
			}
		}
	}
}
