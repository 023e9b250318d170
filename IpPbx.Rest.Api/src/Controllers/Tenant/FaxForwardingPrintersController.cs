/*
 * Serves the list of printers available for fax forwarding through a single read-only GET action.
 * The controller passes the data-provider factory to its tenant base class and then reads the
 * printers through the inherited data provider. Any exception is logged and turned into the HTTP
 * response by the shared exception handler.
 */
#region Using Directives

using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain.UserDomain;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;

#endregion

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class FaxForwardingPrintersController : IpPbxTenantController
    {
        #region Fields
        /// <summary>
        /// One logger serves the whole controller type. The switch default "2" is
        /// TraceLevel.Warning unless configuration sets another level.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(
                            new TraceSwitch("Mgmt", "Mgmt", "2"),
                            typeof(FaxForwardingPrintersController), true);
         #endregion

        public FaxForwardingPrintersController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(ICollection<FaxForwardingPrinter>))]
        public HttpResponseMessage Get()
        {
            try
            {
                ICollection<FaxForwardingPrinter> printers = this.dataProvider.Printers.GetAvailablePrinters();

                return Request.CreateResponse(HttpStatusCode.OK, printers);
            }
            catch (Exception ex)
            {
                string message = "Could not get fax forwarding available printers.";

                logger.Error(message, ex);

                // The same message is logged and passed to the handler, which builds the error
                // response from the request, the message and the exception.
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
