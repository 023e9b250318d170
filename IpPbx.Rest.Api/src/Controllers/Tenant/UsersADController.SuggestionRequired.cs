using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// Tenant controller that returns directory user suggestions matching a filter string; it needs
    /// tenant administration access.
    /// </summary>
    public class UsersADController : IpPbxTenantController
    {
        /// <summary>
        /// One static trace logger is shared by every instance, on the "Mgmt" switch at level 2.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(UsersADController), traceSwitch: true);

        public UsersADController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Gets a list of users based on a given suggestion (filter string).
        /// </summary>
        /// <param name="suggestion">Filter string to get suggestions from.</param>
        /// <response code="200">Operation Successful</response>
        /// <response code="401">Receives Authorization has been denied for this request.</response>
        /// <response code="400">Receives An error occurred while processing your request.</response>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(List<string>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(string suggestion)
        {
            try
            {
                // The suggestion goes to the data provider unchanged; a null or empty filter is
                // not checked here.
                List<string> users = dataProvider.Users.GetADUserList(suggestion);
                return Request.CreateResponse(HttpStatusCode.OK, users);
            }
            catch (Exception e)
            {
                // The filter is put in the message so the failing suggestion shows up in the trace
                // log.
                string message = $"Cannot get AD Users list by suggestion {suggestion}";
                logger.Error(message, e);
                // Every failure, whatever its type, becomes the shared error response built by
                // ExceptionHandler.
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }
    }
}
