/*
 * Answers the installation's licence alerts from the licensing data provider with 200, declared as
 * an array of LicenseAlertInfo. A failure is logged under the Mgmt trace switch and answered by
 * the shared exception handler.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using JetBrains.Annotations;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    ///     Ip Pbx tenant - the licence alerts of the installation (tenant/license/alerts)
    /// </summary>
    [UsedImplicitly]
    public class LicenseAlertController : IpPbxTenantController
    {
        private static TorroTia.Tracing.STraceInfo logger = new TorroTia.Tracing.STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(LicenseAlertController), true);

        public LicenseAlertController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        ///     Gets the licence alerts
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(LicenseAlertInfo[]))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // Whatever GetLicenseAlerts returns is serialized as is, and an empty result still
                // answers 200.
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.Licensing.GetLicenseAlerts());
            }
            catch (Exception exception)
            {
                const string errorMessage = "Cannot get the licence alerts";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
