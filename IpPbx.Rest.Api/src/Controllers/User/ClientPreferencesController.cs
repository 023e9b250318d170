/*
 * Reads and writes one user's client preferences through the inherited data provider. Get returns
 * the stored preferences with status 200. Put passes the body object straight to the provider and
 * answers 200 with no content. Both actions log failures with the user id and let the shared
 * exception handler build the error response.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
	public class ClientPreferencesController : IpPbxUserController
	{
		private static readonly STraceInfo logger =
			new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"),
				typeof(ClientPreferencesController), true);

		public ClientPreferencesController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
		{
		}

		/// <summary>
		///     Retrieves the ClientPreferences setting for the chosen user
		/// </summary>
		/// <returns>The client preferences</returns>
		[TokenAuthorization]
		[IpPbxRedirect(RedirectContext.User)]
		[ResponseType(typeof(ClientPreferences))]
		public HttpResponseMessage Get(int userId)
		{
			try
			{
				var val = dataProvider.ClientPreferences.GetClientPreferences(userId);
				// The provider's value is serialised exactly as returned, so a user with no stored
				// preferences gets whatever the provider gives for that case.
				return Request.CreateResponse(HttpStatusCode.OK, val);
			}
			catch (Exception e)
			{
				string m = $"Could not get the client preferences for the user with id {userId}";
				logger.Error(m, e);
				return ExceptionHandler.HandleIt(Request, m, e);
			}
		}

		/// <summary>
		///     Saves the client preferences of the chosen user; a section left out is kept.
		/// </summary>
		[TokenAuthorization]
		[IpPbxRedirect(RedirectContext.User)]
		public HttpResponseMessage Put(int userId, [FromBody] ClientPreferences clientPreferences)
		{
			try
			{
				// Keeping an omitted section, as the summary promises, is up to
				// SetClientPreferences, which receives the bound object unchanged.
				dataProvider.ClientPreferences.SetClientPreferences(userId, clientPreferences);
				return Request.CreateResponse(HttpStatusCode.OK);
			}
			catch (Exception e)
			{
				string m = $"Could not set the client preferences for the user with id {userId}";
				logger.Error(m, e);
				return ExceptionHandler.HandleIt(Request, m, e);
			}
		}
	}
}
