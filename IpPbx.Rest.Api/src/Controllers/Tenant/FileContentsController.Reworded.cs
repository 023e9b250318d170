using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Extensions;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// Sends the bytes of a stored file as a file download.
    /// </summary>
    [UsedImplicitly]
    public class FileContentsController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(FileContentsController), traceSwitch: true);

        public FileContentsController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Gets the content (byte array) of a specified file.
        /// </summary>
        /// <param name="fileId">The identifier of the file.</param>
        /// <response code="200">Operation Successful</response>
        /// <response code="401">Receives Authorization has been denied for this request.</response>
        /// <response code="400">Receives An error occurred while processing your request.</response>
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(byte[]))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [SwaggerExtensions.OctetStreamResponse]
        public HttpResponseMessage Get(Guid fileId)
        {
            // Reading the file needs user administration access but goes through the tenant
            // redirect context.
            try
            {
                // The second argument is a flag passed to the provider; the call returns the
                // file's metadata and its bytes as a tuple.
                var (file, bytes) = dataProvider.Files.GetFileContent(fileId, true);
                // The stored file's name becomes the download name; the MemoryStream wraps the
                // bytes without copying them.
                return Request.CreateFileResponse(file.Name, new MemoryStream(bytes));
            }
            catch (Exception e)
            {
                // The file id goes in the message so the failing file can be found in the trace
                // log.
                string message = $"Cannot get file {fileId}";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }
    }
}
