/*
 * Returns information about the SCST certificate to tenant administrators. The single GET action
 * is marked with IpPbxRedirect for the tenant context. It reads a CertificateInfo from
 * dataProvider.Certificates and sends it back in the response body. Exceptions are logged and
 * handed to ExceptionHandler.HandleIt.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

using IpPbx.Rest.Api.Attributes.ActionFilters;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;

using JetBrains.Annotations;

using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class ScstCertificateController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(ScstCertificateController), true);

        public ScstCertificateController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Requires TenantAdministration access, whereas most controllers in this folder require
        /// ServiceAdmin.
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(Domain.TenantDomain.CertificateInfo))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                Domain.TenantDomain.CertificateInfo certificateInfo = dataProvider.Certificates.GetScstCertificateInfo();
                // The certificate info object is serialized as the response body with the status
                // given here.
                return Request.CreateResponse(HttpStatusCode.Created, certificateInfo);
            }
            catch (Exception ex)
            {
                var errorMessage = "Cannot get scst certificate info";
                logger.Error(errorMessage, ex);
                return ExceptionHandler.HandleIt(Request, errorMessage, ex);
            }
        }
    }
}
