/*
 * Reports a tenant's identity provider setup in one read-only call. Every federation endpoint type
 * is looked up in the system settings, and the first enabled configuration found supplies the
 * endpoint type and certificate expiry. The system configuration adds the display-name sync flag.
 * Failures are logged, with the stack trace at verbose level, and turned into an error response.
 */
using System;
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
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    ///     IP PBX Tenant - Get information on identity provider configuration (it is restricted for IpPbx Administrator access
    ///     level only)
    /// </summary>
    public class IdentityProviderInfoController : IpPbxTenantController
    {
        private static TorroTia.Tracing.STraceInfo logger = new TorroTia.Tracing.STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(IdentityProviderInfoController), true);

        public IdentityProviderInfoController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Get Identity provider Info
        /// </summary>
        /// <returns>information identity provider configurations</returns>
        [ResponseType(typeof(IdentityProviderInfoResult))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // Enum.GetValues yields the values sorted by their underlying number. ToList
                // forces a settings lookup for every endpoint type, even those after the one that
                // ends up chosen.
                var endpointList = Enum.GetValues(typeof(FederationEndpointType))
                    .OfType<FederationEndpointType>()
                    .Select(dataProvider.SystemSettings.GetFederationEndpointConfiguration)
                    .ToList();

                // Null entries are skipped. When several endpoints are enabled, the earliest in
                // that sorted order wins, and when none is, the result stays null.
                var endpointConfiguration = endpointList.FirstOrDefault(x => x != null && x.Enabled);

                var systemConfigInfo = dataProvider.SystemSettings.GetSystemConfigurationInfo();

                // With no enabled endpoint, EndpointType falls back to ADFS and
                // CertificateExpirationDate is null, so a configured ADFS endpoint cannot be told
                // from none by the type alone.
                var identityProviderInfo = new IdentityProviderInfoResult
                {
                    EndpointType = endpointConfiguration?.EndpointType ?? FederationEndpointType.ADFS,
                    CertificateExpirationDate = endpointConfiguration?.ServiceCredentialsInfo?.CertificateExpirationDate,
                    SyncFederatedDisplayNames = systemConfigInfo.SyncFederatedDisplayNames
                };

                return Request.CreateResponse(HttpStatusCode.OK, identityProviderInfo);
            }
            catch (Exception exception)
            {
                const string errorMessage = "Cannot get FederationEndpointTypes";
                logger.Error(errorMessage, exception);
                // The stack trace is traced separately from the error entry so that it only shows
                // at verbose tracing.
                logger.TraceExceptionStackTraceOnVerbose(exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
