/*
 * Reads and replaces the raw content of one web extension for tenant administrators. GET turns the
 * stored string into UTF-8 bytes and returns them as a file download named Content.json. PUT reads
 * the whole request body, decodes it as UTF-8 and passes it to dataProvider.Server, mapping the
 * provider's boolean result to 200 or 400.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Extensions;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.CommonServices.Exceptions;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Api.SwaggerExtensions;
using JetBrains.Annotations;
using IpPbxCDSSharedLib;
using TorroTia.Tracing;
using System.Diagnostics;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// Controller for WebExtension content
    /// </summary>
    [UsedImplicitly]
    public class WebExtensionContentController : IpPbxTenantController
    {
        static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(WebExtensionContentController), true);
        /// <summary>
        /// Resolved once, when the type is initialized, to the temp folder of the account running
        /// the process.
        /// </summary>
        private static readonly string ServerUploadFolder = Path.GetTempPath();

        public WebExtensionContentController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(byte[]))]
        [OctetStreamResponse]
        public HttpResponseMessage Get(int webExtensionId)
        {
            try
            {
                // A null string from the provider means no such extension; an empty string is
                // still returned as an empty file.
                var content = dataProvider.Server.GetWebExtensionContent(webExtensionId);
                if (content == null)
                {
                    throw new ManagementApiException(HttpStatusCode.NotFound, "Web extension not found");
                }
                // Encodes with Encoding.UTF8.GetBytes, which adds no byte order mark to the
                // returned bytes.
                return Request.CreateFileResponse("Content.json", new MemoryStream(Encoding.UTF8.GetBytes(content)));
            }
            catch (Exception ex)
            {
                const string message = "Cannot get web extension";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        /// <summary>
        /// Takes the body as a raw octet stream rather than a bound parameter; the token must grant
        /// TenantAdministration.
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [OctetStreamParameter(ParameterName = "content")]
        public async Task<HttpResponseMessage> Put(int webExtensionId)
        {
            try
            {
                // Both streams are disposed by the using blocks, even when the provider call
                // throws.
                using (var stream = await Request.Content.ReadAsStreamAsync())
                using (var ms = new MemoryStream())
                {
                    await stream.CopyToAsync(ms);
                    ms.Position = 0;
                    // An empty body becomes an empty string. Encoding.UTF8.GetString keeps a
                    // leading byte order mark as the character U+FEFF and turns invalid byte
                    // sequences into replacement characters rather than throwing.
                    var contentAsString = Encoding.UTF8.GetString(ms.ToArray());
                    var result = dataProvider.Server.PutWebExtensionContent(webExtensionId, contentAsString);

                    // The provider reports success only as a boolean, so any refusal becomes a
                    // bare 400 with no body.
                    var status = result ? HttpStatusCode.OK : HttpStatusCode.BadRequest;
                    return Request.CreateResponse(status);
                }
            }
            catch (Exception ex)
            {
                const string message = "Cannot get web extension";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
