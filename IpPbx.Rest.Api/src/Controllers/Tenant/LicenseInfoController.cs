/*
 * Reads the installation's licence information and reloads the licence document, both through the
 * licensing data provider. GET answers the information, typed as LicenseInfoCollections. POST
 * triggers the reload and answers the string the provider returns, which the action's summary
 * calls the date of the loaded document. Each action has its own fixed error message, and any
 * exception is logged and turned into the reply by the shared exception handler.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using JetBrains.Annotations;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    ///     Ip Pbx tenant - the installation's licence information (tenant/license/info)
    /// </summary>
    [UsedImplicitly]
    public class LicenseInfoController : IpPbxTenantController
    {
        private static TorroTia.Tracing.STraceInfo logger = new TorroTia.Tracing.STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(LicenseInfoController), true);

        public LicenseInfoController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        ///     Gets the licence information
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(TorveRia.WSAdminFacade.LicenseInfoCollections))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.Licensing.GetLicenseInfo());
            }
            catch (Exception exception)
            {
                const string errorMessage = "Cannot get the licence information";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }

        /// <summary>
        ///     Reloads the licence document; the date of the document loaded
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(string))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post()
        {
            try
            {
                // The reload takes no parameters and no body, so each POST repeats it and answers
                // the provider's string with 200.
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.Licensing.ReloadLicenseDocument());
            }
            catch (Exception exception)
            {
                const string errorMessage = "Cannot reload the licence document";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
