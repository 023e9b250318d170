using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Extensions;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.SwaggerExtensions;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// IP PBX tenant - Global skin file (it is restricted for IPPBX SERVICE ADMIN access level only)
    /// </summary>
    public class GlobalSkinFileController : IpPbxTenantController
    {
        private static TorroTia.Tracing.STraceInfo logger = new TorroTia.Tracing.STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(GlobalSkinFileController), true);

        /// <summary>
        /// All actions here require ServiceAdmin, not the TenantAdministration level used by the
        /// other tenant controllers.
        /// </summary>
        public GlobalSkinFileController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Upload a global skin file to the tenant
        ///</summary>
        /// <param name="mustOverwrite">if true, the existing file, if any, will be overwritten. Default value is false</param>
        /// <param name="fileInfo">SelectableFileInfo</param>
        /// <returns>ID of the created preview image</returns>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(Guid))]
        [MultipartParameter("fileInfo", typeof(SelectableFileInfo))]
        [OctetStreamParameter(ParameterName = "part1")]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public async Task<HttpResponseMessage> Post(bool mustOverwrite = false)
        {
            try
            {
                // The extension reads the multipart body and stores the file under the
                // GlobalSkinFile category. Its response is returned as is, so status and content
                // come from there. With mustOverwrite false, an existing file is not replaced.
                var fileResponse = await Request.UploadSelectableFileResponse(dataProvider.GlobalSkinFiles, FileCategory.Skins, mustOverwrite);
                return fileResponse;
            }
            catch (Exception exception)
            {
                const string errorMessage = @"Could not upload the global skin file.";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }

        /// <summary>
        /// Retrieve the preview image by ID
        /// </summary>
        /// <param name="fileId">The selectable file ID</param>
        /// <returns>The preview image as a stream</returns>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof (byte[]))]
        [OctetStreamResponse]
        public HttpResponseMessage GetPreview(Guid fileId)
        {
            // One constant serves both as the name the preview is looked up under and as the file
            // name in the response.
            const string filename = @"#SkinPreview#.bmp";
            try
            {
                var skinFileStream = dataProvider.GlobalSkinFiles.GetSkinPreview(fileId, filename);

                // The stream goes straight into the response body, which is sent as an octet
                // stream.
                return Request.CreateFileResponse(filename, skinFileStream);
            }
            catch (Exception exception)
            {
                var errorMessage = $@"Could not load skin preview image with id {fileId}";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }

        /// <summary>
        /// Delete global the skin file with file selection preview information.
        /// </summary>
        /// <param name="fileId">file identifier of the file to delete</param>
        /// <returns>
        /// When file was successfully deleted response is status code OK.
        /// When errors occurred service, returns corresponding status code with message in the content.
        /// </returns>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(void))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete(Guid fileId)
        {
            try
            {
                // Nothing is returned. A missing file or any other failure shows up only as an
                // exception mapped by the handler; otherwise the answer is 200 with an empty body.
                dataProvider.GlobalSkinFiles.DeleteGlobalSkinFile(fileId);

                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exception)
            {
                var errorMessage = $@"Cannot delete global skin file {fileId}";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
