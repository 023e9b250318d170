/*
 * Reads and replaces a user's self configuration through methods on the inherited data provider
 * itself, not through a sub-provider. Get returns the stored configuration. Put rejects a body
 * that could not be bound, validates the rest, saves it, and echoes the saved object back with
 * 200.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using JetBrains.Annotations;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
	[UsedImplicitly]
	public class UserSelfConfigurationController : IpPbxUserController
	{
		private static readonly STraceInfo logger =
			new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"),
				typeof(UserSelfConfigurationController), true);

		public UserSelfConfigurationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
		{
		}

		[TokenAuthorization]
		[ResponseType(typeof(UserSelfConfiguration))]
		[IpPbxRedirect(RedirectContext.User)]
		public HttpResponseMessage Get(int userId)
		{
			try
			{
				UserSelfConfiguration result = dataProvider.GetUserSelfConfiguration(userId);
				return Request.CreateResponse(HttpStatusCode.OK, result);
			}
			catch (Exception e)
			{
				string m = $"could not get user self configuration for user {userId}";
				logger.Error(m, e);
				return ExceptionHandler.HandleIt(Request, m, e);
			}
		}

		[TokenAuthorization]
		[ResponseType(typeof(void))]
		[IpPbxRedirect(RedirectContext.User)]
		public HttpResponseMessage Put(int userId, UserSelfConfiguration configuration)
		{
			try
			{
				// A missing or unreadable body binds as null and gets 400 here, before Validate
				// would be called on it.
				if (configuration == null)
				{
					return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "the configurations could not be parsed");
				}

				// Validate runs before saving, so any exception it throws goes to the catch block
				// and nothing is written.
				configuration.Validate();
				dataProvider.PutUserSelfConfiguration(userId, configuration);
				return Request.CreateResponse(HttpStatusCode.OK, configuration);
			}
			catch (Exception e)
			{
				string m = $"could not set user self configuration for user {userId}";
				logger.Error(m, e);
				return ExceptionHandler.HandleIt(Request, m, e);
			}
		}
	}
}
