/*
 * Exposes one GET action that returns the printers reported by
 * dataProvider.Printers.GetAvailablePrinters as a 200 response. Any exception from the lookup is
 * logged through the class's shared static logger and then turned into the HTTP response by
 * ExceptionHandler.HandleIt. The controller keeps no state of its own beyond the inherited
 * dataProvider and that logger.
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
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class FaxForwardingPrintersController : IpPbxTenantController
    {
        /// <summary>
        /// Static, so one logger instance serves every request to this controller; the type
        /// argument tags its entries with this controller.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(FaxForwardingPrintersController), traceSwitch: true);

        public FaxForwardingPrintersController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Gets a collection of printers defined in AD
        /// </summary>
        /// <response code="200">Operation Successful</response>
        /// <response code="401">Receives Authorization has been denied for this request.</response>
        /// <response code="400">Receives An error occurred while processing your request.</response>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(ICollection<FaxForwardingPrinter>))]
        public HttpResponseMessage Get()
        {
            try
            {
                // The collection is passed through unchanged, with no filtering or paging here, so
                // an empty collection still goes out as 200.
                ICollection<FaxForwardingPrinter> usersToReturn = dataProvider.Printers.GetAvailablePrinters();
                return Request.CreateResponse(HttpStatusCode.OK, usersToReturn);
            }
            catch (Exception e)
            {
                string message = "Could not get fax forwarding available printers.";
                // The same message string goes to both the log entry and HandleIt, so the logged
                // text and the handled response text stay consistent.
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }
    }
}
