/*
 * Tests on GET whether the licence server can be reached, through the activation data provider,
 * and answers the boolean with 200. An exception during the test is logged and answered by the
 * shared exception handler instead.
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
    ///     Ip Pbx tenant - whether the licence server can be reached (tenant/license/serveravailability)
    /// </summary>
    [UsedImplicitly]
    public class LicenseServerAvailabilityController : IpPbxTenantController
    {
        private static TorroTia.Tracing.STraceInfo logger = new TorroTia.Tracing.STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(LicenseServerAvailabilityController), true);

        public LicenseServerAvailabilityController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        ///     Tests the connection to the licence server
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(bool))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // When the provider reports an unreachable server as false, the reply is still
                // 200. Only an exception thrown from the check takes the error path.
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.Activation.CanConnectToServer());
            }
            catch (Exception exception)
            {
                const string errorMessage = "Cannot test the connection to the licence server";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
