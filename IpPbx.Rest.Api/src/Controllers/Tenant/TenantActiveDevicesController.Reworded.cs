/*
 * Exposes the tenant's currently active devices through a single GET that asks the devices data
 * provider for them and returns the result with status 200. A TenantAdministration token is
 * required, and the request runs in the tenant redirect context. Any exception is logged under a
 * fixed message and turned into an error response by ExceptionHandler.
 */
namespace IpPbx.Rest.Api.Controllers.Tenant
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Net;
    using System.Net.Http;
    using System.Web.Http.Description;

    using IpPbx.Rest.Api.Infrastructure;
    using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
    using IpPbx.Rest.Api.Infrastructure.Redirect;
    using IpPbx.Rest.Api.Infrastructure.Tokens;
    using IpPbx.Rest.Domain;
    using IpPbx.Rest.Domain.TenantDomain;

    using JetBrains.Annotations;

    using TorroTia.Tracing;

    [UsedImplicitly]
    public class TenantActiveDevicesController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TenantActiveDevicesController), true);

        public TenantActiveDevicesController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(ICollection<ActiveDeviceInfo>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // No paging or filtering is applied here; the whole set the provider returns is
                // serialized into the response.
                var deviceList = this.dataProvider.Devices.GetActiveDevices();

                return this.Request.CreateResponse(HttpStatusCode.OK, deviceList);
            }
            catch (Exception e)
            {
                var message = "cannot get the active device list";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(this.Request, message, e);
            }
        }
    }
}
