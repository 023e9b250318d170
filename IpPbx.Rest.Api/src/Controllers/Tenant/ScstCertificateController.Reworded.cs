using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// API Controller for the scst certificate.
    /// </summary>
    [UsedImplicitly]
    public class ScstCertificateController : IpPbxTenantController
    {
        /// <summary>
        /// Trace logger
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(ScstCertificateController), true);

        /// <summary>
        /// Costructor that inits the Controller
        /// </summary>
        /// <param name="dataProvidersFactory">Required in order to be able to access the database.</param>
        public ScstCertificateController(DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Returns scst certificate info
        /// </summary>
        /// <remarks>
        /// This method requires the authorization header value to be set as "Bearer [token]" in order to authenticate and authorize the access to this method.
        /// </remarks>
        /// <returns>HTTP Response CertificateInfo</returns>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(CertificateInfo))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            // As in ScstConfigurationController, this read returns 201 Created, not 200.
            try
            {
                // Only the certificate info comes back; this action never returns the certificate
                // itself.
                CertificateInfo response = dataProvider.Certificates.GetScstCertificateInfo();
                return Request.CreateResponse(HttpStatusCode.Created, response);
            }
            catch (Exception exception)
            {
                // The same text is used for the log entry and for the error response.
                var errorMessage = "Cannot get scst certificate info";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
