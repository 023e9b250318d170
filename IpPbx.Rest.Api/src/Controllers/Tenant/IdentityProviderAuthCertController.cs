/*
 * Serves a federation endpoint's authentication certificate to tenant administrators as a
 * downloadable file. The federation type, bound from the URI, selects the certificate.
 * dataProvider.SystemSettings.GetFederationEndpointAuthenticationCertificate reports through its
 * boolean return whether a certificate exists and hands over the bytes through an out parameter. A
 * found certificate is streamed back as auth.cer, a missing one gives 404, and exceptions are
 * logged and converted by ExceptionHandler.HandleIt.
 */
using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Api.Extensions;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Auth;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class IdentityProviderAuthCertController : IpPbxTenantController
    {
        private static readonly STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(IdentityProviderAuthCertController)
        );

        public IdentityProviderAuthCertController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Get the federation endpoint authentication certificate
        /// </summary>
        [ResponseType(typeof(byte[]))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [SwaggerExtensions.OctetStreamResponseAttribute]
        public HttpResponseMessage Get([FromUri] FederationEndpointType federationType)
        {
            try
            {
                byte[] data;
                // data is used only when the call returns true; on false its content is ignored.
                bool result = dataProvider.SystemSettings.GetFederationEndpointAuthenticationCertificate(federationType,
                    out data);

                // The MemoryStream wraps the returned byte array directly. The file name auth.cer
                // is fixed and does not vary with federationType.
                if (result)
                {
                    // Return the requested data
                    return Request.CreateFileResponse(
                        fileName: "auth.cer",
                        content: new MemoryStream(data)
                    );
                }
                
                // Reached when the provider reports that no certificate exists for this federation
                // type.
                return Request.CreateResponse(HttpStatusCode.NotFound);
            }
            catch (Exception ex)
            {
                // federationType is included so that the log shows which endpoint type failed.
                var usrMessage = $"Cannot get federation authentication certificate for type system {federationType}.";
                logger.Error(usrMessage, ex);
                return ExceptionHandler.HandleIt(Request, usrMessage, ex);
            }
        }
    }
}
