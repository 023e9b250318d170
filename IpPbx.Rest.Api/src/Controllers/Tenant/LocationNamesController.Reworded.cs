/*
 * Returns the tenant's location names as EntityName entries through a single Get action. The
 * action is backed by dataProvider.Locations.GetLocationNames and answers 200 with the list. On
 * any exception it logs a fixed message and lets ExceptionHandler.HandleIt build the response, the
 * same way the group names controller does.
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
    public class LocationNamesController : IpPbxTenantController
    {
        /// <summary>
        /// Static, so one trace source is shared across requests. The Mgmt TraceSwitch starts at
        /// level 2, which is Warning, when configuration does not set it.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(LocationNamesController), true);

        public LocationNamesController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(requiredAccessLevel: AccessLevel.TenantAdministration)]
        [ResponseType(typeof(List<EntityName>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The names are returned exactly as the provider yields them, with no filtering or
                // paging.
                var locationNames = dataProvider.Locations.GetLocationNames();
                return Request.CreateResponse(HttpStatusCode.OK, locationNames);
            }
            catch (Exception exc)
            {
                const string errorMessage = "Cannot get location names";
                logger.Error(errorMessage, exc);
                return ExceptionHandler.HandleIt(Request, errorMessage, exc);
            }
        }
    }
}
