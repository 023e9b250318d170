/*
 * Lists the time zones known to the operating system of the machine that runs the service, and
 * returns them with 200. Unlike the other controllers, it never touches dataProvider, so every
 * tenant gets the same list. Errors are logged and handled through ExceptionHandler.HandleIt like
 * the others.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using TorroTia.Tracing;
using System.Collections.Generic;
using System.Diagnostics;
using IpPbx.Rest.Api.Infrastructure;
using System.Linq;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class TimezonesController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TimezonesController), true);

        public TimezonesController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(requiredAccessLevel: AccessLevel.TenantAdministration)]
        [ResponseType(typeof(List<TimeZoneInfo>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // GetSystemTimeZones returns a read-only collection. ToList copies it into the
                // List<TimeZoneInfo> that ResponseType names.
                var data = TimeZoneInfo.GetSystemTimeZones().ToList();
                return this.Request.CreateResponse(HttpStatusCode.OK, data);
            }
            catch (Exception ex)
            {
                const string ErrorMessage = "Cannot get timezones";
                logger.Error(ErrorMessage, ex);
                return ExceptionHandler.HandleIt(Request, ErrorMessage, ex);
            }
        }
    }
}
