/*
 * Returns the tenant's group names as EntityName entries through a single Get action. The action
 * delegates to dataProvider.Groups.GetGroupNames and answers 200. Any exception is logged under
 * the Mgmt trace switch and converted into a response by ExceptionHandler.HandleIt.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;
using System.Diagnostics;
using IpPbx.Rest.Api.Infrastructure;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
	public class GroupNamesController : IpPbxTenantController
	{
		private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(GroupNamesController), true);

        public GroupNamesController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
		{
		}

		[TokenAuthorization(requiredAccessLevel: AccessLevel.TenantAdministration)]
		[IpPbxRedirect(RedirectContext.Tenant)]
		[ResponseType(typeof(List<EntityName>))]
		public HttpResponseMessage Get()
		{
			try
			{
				// No paging or filtering happens here; the result is serialized as the provider
				// returns it.
				var groupNames = dataProvider.Groups.GetGroupNames();
				return Request.CreateResponse(HttpStatusCode.OK, groupNames);
			}
			catch (Exception exc)
			{
				const string errorMessage = "Cannot get group names.";
				logger.Error(errorMessage, exc);
				return ExceptionHandler.HandleIt(Request, errorMessage, exc);
			}
		}
	}
}
