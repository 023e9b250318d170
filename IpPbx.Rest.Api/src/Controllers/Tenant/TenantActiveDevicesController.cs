/*
 * Serves the list of devices currently active for the tenant through HTTP GET. The list is taken
 * from the devices provider of the base controller and returned with status 200. Any exception is
 * logged and converted into a response by the shared exception handler.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class TenantActiveDevicesController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TenantActiveDevicesController), true);

        public TenantActiveDevicesController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Get the list of active devices of the current tenant
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(ICollection<ActiveDeviceInfo>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // This read has no paging or filter arguments, unlike the hardphone list; the
                // whole collection from the provider is sent in one response.
                var result = dataProvider.Devices.GetActiveDevices();
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception exception)
            {
                // The fixed message goes both to the trace and to the handler that builds the
                // error response.
                const string msg = "cannot get the active device list";
                logger.Error(msg, exception);
                return ExceptionHandler.HandleIt(Request, msg, exception);
            }
        }
    }
}
