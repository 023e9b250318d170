/*
 * Web API controller for global audio files: listing by category is open to tenant administrators,
 * while upload, download and delete need service administrator access. All four go through the
 * GlobalAudioFiles provider. Upload hands the whole request to an extension method; download wraps
 * the returned bytes in a stream and takes the file name from the returned information. Each
 * action logs its failure and maps it through ExceptionHandler.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http.Description;
using TorroTia.Tracing;
using TorveRia.Proxies.Files;
using IpPbx.Rest.Api.Extensions;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;

#endregion

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// The global music on hold and voice portal audio files of one category
    /// (tenant/globalaudiofile), read through the global audio files data provider.
    /// </summary>
    public class GlobalAudioFileController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(GlobalAudioFileController), true);

        public GlobalAudioFileController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [ResponseType(typeof(IEnumerable<SelectableFile>))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(PreDefinedFileCategory fileCategory)
        {
            try
            {
                return Request.CreateResponse(HttpStatusCode.OK, this.dataProvider.GlobalAudioFiles.GetGlobalAudioFiles(fileCategory));
            }
            catch (Exception ex)
            {
                string message = "Cannot get the global audio files";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        /// <summary>Uploads a global audio file of the category (its information and content as multipart parts).</summary>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(Guid))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public async Task<HttpResponseMessage> Post(FileCategory fileCategory, bool mustOverwrite = false)
        {
            try
            {
                // Reading the multipart parts and storing the file are left to the
                // UploadSelectableFileResponse extension, which gets the provider, the category
                // and the overwrite flag and builds the response itself; by default an upload does
                // not overwrite.
                return await Request.UploadSelectableFileResponse(dataProvider.GlobalAudioFiles, fileCategory, mustOverwrite);
            }
            catch (Exception ex)
            {
                string message = "Could not upload the global audio file";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(byte[]))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage GetByFileId(Guid fileId)
        {
            try
            {
                // The provider returns a pair: Item1 carries the file information used for the
                // download name, and Item2 the whole content as a byte array.
                var content = dataProvider.GlobalAudioFiles.GetGlobaAudioFileContent(fileId);
                // The bytes are wrapped in a memory stream because the file response is built from
                // a stream.
                return Request.CreateFileResponse(content.Item1.Name, new MemoryStream(content.Item2));
            }
            catch (Exception ex)
            {
                string message = $"Cannot get the global audio file {fileId}";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(void))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete(Guid fileId)
        {
            try
            {
                // Delete answers 200 with no body once the provider call returns.
                dataProvider.GlobalAudioFiles.DeleteGlobalAudioFile(fileId);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                string message = $"Cannot delete the global audio file {fileId}";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
