/*
 * Answers on GET the licences registered at the installation, grouped as an array of
 * RegisteredLicenseGroup from the licensing data provider. A failure is logged and answered by the
 * shared exception handler with a fixed message.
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
    ///     Ip Pbx tenant - the licences registered at the installation (tenant/registeredlicenses)
    /// </summary>
    [UsedImplicitly]
    public class RegisteredLicensesController : IpPbxTenantController
    {
        private static TorroTia.Tracing.STraceInfo logger = new TorroTia.Tracing.STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(RegisteredLicensesController), true);

        public RegisteredLicensesController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        ///     Gets the registered licences by group
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(Domain.TenantDomain.RegisteredLicenseGroup[]))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The grouping comes from GetRegisteredLicenses itself, and this action serializes
                // its result unchanged with 200.
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.Licensing.GetRegisteredLicenses());
            }
            catch (Exception exception)
            {
                const string errorMessage = "Cannot get the registered licences";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
