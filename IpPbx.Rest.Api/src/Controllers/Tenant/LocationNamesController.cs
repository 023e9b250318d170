/*
 * Returns the names of all locations to tenant administrators, as the EntityName list from
 * dataProvider.Locations.GetLocationNames. Success gives 200 with that list. Any exception is
 * logged with a fixed message and turned into a response by ExceptionHandler.HandleIt.
 */
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Auth;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class LocationNamesController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(LocationNamesController)
        );

        public LocationNamesController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// The only action on this controller; it takes no parameters and always covers every
        /// location of the tenant.
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(List<EntityName>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // Only names are fetched, as EntityName items, not full location entities. An
                // empty list still yields 200.
                List<EntityName> locationNames = dataProvider.Locations.GetLocationNames();
                return Request.CreateResponse(HttpStatusCode.OK, locationNames);
            }
            catch (Exception ex)
            {
                var usrMessage = "Cannot get location names";
                logger.Error(usrMessage, ex);
                return ExceptionHandler.HandleIt(this.Request, usrMessage, ex);
            }
        }
    }
}
