/*
 * Returns one user's feature list as a list of Feature objects. Unlike the other user actions
 * shown, which use the plain token check, it requires a token at the UserAdministration access
 * level.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using IpPbx.Web.Model;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
	public class UserFeatureListController : IpPbxUserController
	{
		private static readonly STraceInfo logger =
			new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"),
				typeof(UserFeatureListController), true);

		public UserFeatureListController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
		{
		}

		/// <summary>
		///     Authorizes the chosen tenant administrator to read the user's feature list
		/// </summary>
		/// <returns>The Feature list</returns>
		[ResponseType(typeof(List<IpPbx.Web.Model.Feature>))]
		[TokenAuthorization(AccessLevel.UserAdministration)]
		[IpPbxRedirect(RedirectContext.User)]
		public HttpResponseMessage Get(int userId)
		{
			try
			{
				// The list comes straight from the features provider. Failures are logged under a
				// fixed message that does not include the user id.
				var result = dataProvider.Features.GetUserFeatureList(userId);
				return Request.CreateResponse(HttpStatusCode.OK, result);
			}
			catch (Exception e)
			{
				const string m = "Cannot get the user functional permissions";
				logger.Error(m, e);
				return ExceptionHandler.HandleIt(Request, m, e);
			}
		}
	}
}
