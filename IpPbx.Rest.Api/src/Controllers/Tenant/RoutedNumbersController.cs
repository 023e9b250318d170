/*
 * Serves the routed-number table to tenant administrators. GET calls
 * dataProvider.RoutedNumbers.GetAllRoutedNumbers and sends the result with status 200, declared as
 * an array of RoutingTableAdminView1Entry. Any exception is logged and passed to ExceptionHandler.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using TorroTia.Tracing;
using TorveRia.Proxies.Admin;

namespace IpPbx.Rest.Api.Controllers.Tenant
{

	[UsedImplicitly]
	public class RoutedNumbersController : IpPbxTenantController
	{
		/// <summary>
		/// The trace source is static, so it is created once for this controller type and shared by
		/// every request it serves.
		/// </summary>
		private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(RoutedNumbersController));

		public RoutedNumbersController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
		{
		}

		// GET /api/v1/routednumbers
		/// <summary>
		/// Gets all the routed numbers of the current tenant.
		/// </summary>
		/// <returns>All routed numbers</returns>
		/// <response code="200">Returns all routed numbers</response>
		/// <response code="500">Internal Server Error</response>
		[TokenAuthorization(AccessLevel.TenantAdministration)]
		[ResponseType(typeof(RoutingTableAdminView1Entry[]))]
		[IpPbxRedirect(RedirectContext.Tenant)]
		public HttpResponseMessage Get()
		{
			try
			{
				// The whole set comes back in one response; the action takes no paging or filter
				// parameter.
				var routedNumbers = dataProvider.RoutedNumbers.GetAllRoutedNumbers();
				return Request.CreateResponse(HttpStatusCode.OK, routedNumbers);
			}
			catch (Exception ex)
			{
				var message = $"Cannot get all CallingRightsProfileEntries.";
				logger.Error(message, ex);
				return ExceptionHandler.HandleIt(Request, message, ex);
			}
		}
	}
}
