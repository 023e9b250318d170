/*
 * Summarizes the tenant's identity provider setup in one IdentityProviderInfoResult. The result
 * holds which federation endpoint type is enabled, when its service certificate expires and
 * whether federated display names are synchronized. The action queries the configuration for each
 * FederationEndpointType value and picks the first enabled one. It then adds a flag taken from the
 * system configuration info.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using TorroTia.Tracing;
using System.Collections.Generic;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Configuration.Model.Entities;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class IdentityProviderInfoController : IpPbxTenantController
    {
        private static STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(IdentityProviderInfoController), true);

        public IdentityProviderInfoController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }
        
        [ResponseType(typeof(IdentityProviderInfoResult))]
        [TokenAuthorization(requiredAccessLevel: AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                List<FederationEndpointConfiguration> endpointConfigurations = new List<FederationEndpointConfiguration>();

                // Enum.GetValues yields the values in ascending order of their underlying numbers.
                // That order decides which endpoint wins when more than one is enabled.
                foreach (FederationEndpointType type in Enum.GetValues(typeof(FederationEndpointType)).Cast<FederationEndpointType>())
                {
                    endpointConfigurations.Add(this.dataProvider.SystemSettings.GetFederationEndpointConfiguration(type));
                }

                // Null configurations are skipped. If none is enabled, enabledEndpoint is null:
                // EndpointType falls back to default(FederationEndpointType), the enum value 0,
                // and CertificateExpirationDate stays null.
                var enabledEndpoint = endpointConfigurations.FirstOrDefault(x => x != null && x.Enabled);
                // The configuration info is read without a null-conditional, so a null result
                // raises an exception that lands in the catch block.
                var configurationInfo = this.dataProvider.SystemSettings.GetSystemConfigurationInfo();

                var identityProviderInfoResult = new IdentityProviderInfoResult()
                    {
                        EndpointType = enabledEndpoint?.EndpointType ?? default(FederationEndpointType),
                        CertificateExpirationDate =
                            enabledEndpoint
                                ?.ServiceCredentialsInfo
                                ?.CertificateExpirationDate,
                        SyncFederatedDisplayNames = configurationInfo.SyncFederatedDisplayNames
                    };

               
                return this.Request.CreateResponse(HttpStatusCode.OK, identityProviderInfoResult);
            }
            catch (Exception exc)
            {
                const string errorMessage = "Cannot get FederationEndpointTypes";

                logger.Error(errorMessage, exc);
                // Besides the error entry, the exception also goes to
                // TraceExceptionStackTraceOnVerbose.
                logger.TraceExceptionStackTraceOnVerbose(exc);

                return ExceptionHandler.HandleIt(Request, errorMessage, exc);
            }
        }
    }
}
