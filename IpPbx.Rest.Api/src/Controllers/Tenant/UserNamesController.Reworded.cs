/*
 * Returns the list of user names from dataProvider.Users.GetUserNames as a 200 response to callers
 * with TenantAdministration access. Any exception is logged with a fixed message through the
 * shared static logger and then turned into the response by ExceptionHandler.HandleIt.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class UserNamesController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(UserNamesController), traceSwitch: true);

        public UserNamesController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Gets the list of user names
        /// </summary>
        /// <response code="200">Operation Successful</response>
        /// <response code="401">Receives Authorization has been denied for this request.</response>
        /// <response code="400">Receives An error occurred while processing your request.</response> 
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(List<EntityName>))]
        public HttpResponseMessage Get()
        {
            try
            {
                // The action takes no filter or paging input, so the full list from the data
                // provider is returned in one response, an empty list included.
                List<EntityName> namesToReturn = dataProvider.Users.GetUserNames();
                return Request.CreateResponse(HttpStatusCode.OK, namesToReturn);
            }
            catch (Exception e)
            {
                string message = "Could not retrieve the user name list";
                // Logging precedes HandleIt, so the exception is recorded before the response is
                // built.
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }
    }
}
