/*
 * Lists the time zones known to the server's operating system through
 * TimeZoneInfo.GetSystemTimeZones, returned as a list with status 200. The data provider inherited
 * from the base controller is not consulted, so every tenant receives the same list from the host.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    ///     Ip Pbx tenant - Retrieves timezone for tenant (this route is restricted for tenant administrator access level only)
    /// </summary>
    [UsedImplicitly]
    public class TimezonesController : IpPbxTenantController
    {
        private static TorroTia.Tracing.STraceInfo logger = new TorroTia.Tracing.STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TimezonesController), true);

        public TimezonesController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        ///     Gets all posssible system timezones
        /// </summary>
        /// <returns>All available system timezones</returns>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(List<TimeZoneInfo>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // ToList copies the read-only collection from GetSystemTimeZones into the
                // List<TimeZoneInfo> shape that the ResponseType attribute declares.
                var timeZones = TimeZoneInfo.GetSystemTimeZones().ToList();

                return Request.CreateResponse(HttpStatusCode.OK, timeZones);
            }
            catch (Exception exception)
            {
                // Any failure reading the host's time zones is logged and converted into an error
                // response by ExceptionHandler.
                const string errorMessage = "Cannot get timezones";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
