/*
 * Returns one user's call intrusion numbers with status 200. They are read through the data
 * provider inherited from IpPbxUserController, whose constructor receives the injected factory.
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
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using IpPbx.Web.Model;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
	public class CallIntrusionController : IpPbxUserController
	{
		/// <summary>
		/// Static, so all requests share one logger bound to the Mgmt switch.
		/// </summary>
		private static readonly STraceInfo logger =
			new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"),
				typeof(CallIntrusionController), true);

		public CallIntrusionController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
		{
		}

		/// <summary>
		///     Retrieves a list with the call intrusion numbers for the chosen user
		/// </summary>
		/// <returns>All call intrusion numbers</returns>
		[TokenAuthorization]
		[IpPbxRedirect(RedirectContext.User)]
		[ResponseType(typeof(IEnumerable<CallIntrusionInfo>))]
		public HttpResponseMessage Get(int userId)
		{
			try
			{
				// Whatever the provider returns, including an empty list, is sent as it is. Errors
				// are logged under a fixed message that does not name the user.
				var result = dataProvider.CallIntrusion.GetNumbers(userId);

				return Request.CreateResponse(HttpStatusCode.OK, result);
			}
			catch (Exception e)
			{
				const string m = "Cannot get call intrusion numbers";
				logger.Error(m, e);
				return ExceptionHandler.HandleIt(Request, m, e);
			}
		}
	}
}
