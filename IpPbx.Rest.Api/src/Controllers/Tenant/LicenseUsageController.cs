/*
 * Answers the licence usage list from the licensing data provider on GET with 200, declared as an
 * array of UsageInfo. Any failure is logged and answered by the shared exception handler with a
 * fixed message.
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
    ///     Ip Pbx tenant - the use of the installation's licences (tenant/license/usage)
    /// </summary>
    [UsedImplicitly]
    public class LicenseUsageController : IpPbxTenantController
    {
        private static TorroTia.Tracing.STraceInfo logger = new TorroTia.Tracing.STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(LicenseUsageController), true);

        public LicenseUsageController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        ///     Gets the licence usage
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(Domain.TenantDomain.UsageInfo[]))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The result is serialized as returned, so its order and contents are the
                // provider's, and this action adds no filtering or paging.
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.Licensing.GetLicenseUsageList());
            }
            catch (Exception exception)
            {
                const string errorMessage = "Cannot get the licence usage";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
