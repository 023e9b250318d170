/*
 * Returns the names of all groups to tenant administrators, as the EntityName list from
 * dataProvider.Groups.GetGroupNames. Success gives 200 with that list. Any exception is logged
 * with a fixed message and turned into a response by ExceptionHandler.HandleIt.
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
    public class GroupNamesController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(GroupNamesController)
        );

        public GroupNamesController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Gets all group names
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(List<EntityName>))]
        public HttpResponseMessage Get()
        {
            try
            {
                // Only names are fetched, as EntityName items, not full group entities. An empty
                // list still yields 200.
                List<EntityName> groupNames = dataProvider.Groups.GetGroupNames();

                return Request.CreateResponse(HttpStatusCode.OK, groupNames);
            }
            catch (Exception ex)
            {
                var usrMessage = "Cannot get group names.";
                logger.Error(usrMessage, ex);
                return ExceptionHandler.HandleIt(this.Request, usrMessage, ex);
            }
        }

    }
}
