/*
 * Downloads the authentication certificate of a federation endpoint, for the endpoint type given
 * in the URI. GetFederationEndpointAuthenticationCertificate reports through its return value
 * whether a certificate exists and hands the bytes back through an out parameter. When it exists,
 * the bytes are returned as a file named auth.cer; otherwise the answer is 404 with no body.
 * Exceptions are logged together with the requested type and converted by
 * ExceptionHandler.HandleIt.
 */
using System;
using System.Diagnostics;
using System.IdentityModel;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http.Description;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Api.Extensions;
using IpPbx.Rest.Api.Http;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;
using System.Web.Http;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.SwaggerExtensions;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class IdentityProviderAuthCertController : IpPbxTenantController
    {
        private static readonly STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(IdentityProviderAuthCertController), true);

        public IdentityProviderAuthCertController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [ResponseType(typeof(byte[]))]
        [TokenAuthorization(requiredAccessLevel: AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [OctetStreamResponse]
        public HttpResponseMessage Get([FromUri]FederationEndpointType federationType)
        {
            try
            {
                const string fileName = "auth.cer";
                byte[] fileBytes;

                // fileBytes is read only when this call returns true, so the 404 branch never
                // touches it.
                if (dataProvider.SystemSettings.GetFederationEndpointAuthenticationCertificate(federationType, out fileBytes))
                {
                    // The MemoryStream wraps the array without copying it, and CreateFileResponse
                    // receives that stream together with the fixed file name.
                    return this.Request.CreateFileResponse(fileName, new MemoryStream(fileBytes)); 
                }

                return this.Request.CreateResponse(HttpStatusCode.NotFound);
            }
            catch (Exception exc)
            {
                string errorMessage =
                    $"Cannot get federation authentication certificate for type system {federationType}.";
                logger.Error(errorMessage, exc);
                return ExceptionHandler.HandleIt(Request, errorMessage, exc);
            }

        }
    }
}
