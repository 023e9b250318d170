using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.SwaggerExtensions;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;
using Newtonsoft.Json;
using TorroTia.Tracing;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http.Description;
using File = IpPbx.Rest.Domain.TenantDomain.File;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class FilesController : IpPbxTenantController
    {
        /// <summary>
        /// The trace switch is named "Mgmt" and set to level 2, so this controller logs under the
        /// same switch as the other tenant controllers.
        /// </summary>
        private static readonly STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(FilesController), true);
        /// <summary>
        /// Uploaded parts are first buffered as files in the process temp folder, and the finally
        /// block below removes them after each request.
        /// </summary>
        private static readonly string ServerUploadFolder = Path.GetTempPath();

        public FilesController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) { }

        /// <summary>
        /// Post a file
        /// </summary>
        /// <param name="mustOverwrite">Indicates if an existing file should be overwritten</param>
        /// <returns>A GUID corresponding to the created file</returns>
        [ResponseType(typeof (Guid))]
        [MultipartParameter("fileInfo", typeof(File))]
        [OctetStreamParameter(ParameterName = "part1")]
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public async Task<HttpResponseMessage> Post(bool mustOverwrite = false)
        {
            // Only multipart bodies are accepted, because the file metadata and the file content
            // come in as separate parts of one request.
            if (!Request.Content.IsMimeMultipartContent())
            {
                return Request.CreateErrorResponse(HttpStatusCode.UnsupportedMediaType,
                    "Media sent is not multipart/form-data.");
            }

            try
            {
                var provider = new MultipartFormDataStreamProvider(ServerUploadFolder);

                try
                {
                    // This writes every file part to a temp file under ServerUploadFolder before any
                    // of them is checked, so the cleanup has to cover the failure paths too.
                    await Request.Content.ReadAsMultipartAsync(provider);

                    // The file metadata is taken from the first form field whatever its name, so
                    // clients must send the JSON part before any other plain field.
                    var fileData = provider.FormData.GetValues(0);
                    if (fileData == null)
                    {
                        return Request.CreateErrorResponse(HttpStatusCode.BadRequest,
                            "File information not found in form-data.");
                    }
                    // The JSON is deserialized without a null check, so a field holding "null"
                    // gives a null File and the data provider decides what happens.
                    var file = JsonConvert.DeserializeObject<File>(fileData[0]);

                    // Exactly one file part is required; zero parts or several parts are both
                    // rejected.
                    if (provider.FileData.Count != 1)
                    {
                        return Request.CreateErrorResponse(HttpStatusCode.BadRequest,
                            "File content not found in file-data.");
                    }
                    // The stream is opened on the temp copy and disposed before the finally block
                    // runs, so the delete below never meets a file that is still open.
                    using (var fileStream = System.IO.File.OpenRead(provider.FileData[0].LocalFileName))
                    {
                        var response = dataProvider.Files.CreateFile(file, fileStream, mustOverwrite);

                        return Request.CreateResponse(HttpStatusCode.Created, response);
                    }
                }
                finally
                {
                    // The temp files are removed on every path, including a failed read and the
                    // early bad-request returns, so failed uploads do not pile up in the temp folder.
                    provider.FileData
                        .Select(x => x.LocalFileName)
                        .ToList()
                        .ForEach(x => System.IO.File.Delete(x));
                }
            }
            catch (Exception e)
            {
                // Errors from reading the multipart body and from the data provider all end here,
                // and ExceptionHandler maps them to the HTTP response.
                var message = "Cannot create file";

                logger.Error(message, e);

                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        /// <summary>
        /// Get information about a file
        /// </summary>
        /// <param name="fileId">The requested file ID</param>
        /// <returns>File information corresponding to a given file ID</returns>
        [ResponseType(typeof(File))]
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage GetByFileId(Guid fileId)
        {
            try
            {
                var result = dataProvider.Files.GetFileById(fileId);
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception e)
            {
                var message = $"Cannot get file {fileId}";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        /// <summary>
        /// Get a list of files with the specified criteria
        /// </summary>
        /// <param name="page">Index of page from the collection to be extracted</param>
        /// <param name="pageSize">The size of a page from the extracted collection</param>
        /// <param name="name">The name of the corrsponding file</param>
        /// <param name="category">The category file to be searched</param>
        /// <param name="scope">File scope file to be listed</param>
        /// <param name="userId">User id associated to a file</param>
        /// <returns>Returns a list of files with the specified criteria</returns>
        [ResponseType(typeof(DomainList<File>))]
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(int page = 1, int pageSize = 50, string name = "%", FileCategory category = FileCategory.All, FileScope scope = FileScope.All, int userId = 0)
        {
            try
            {
                // The name default of "%" looks like a match-all pattern, so a name filter is
                // passed on unchanged as a pattern.
                var result = dataProvider.Files.GetFiles(page, pageSize, name, category, scope, userId);
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception e)
            {
                var message = "Cannot get files";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        /// <summary>
        /// Delete a file
        /// </summary>
        /// <param name="fileId">The requested file ID to be deleted</param>
        /// <param name="scope">The scope of the DELETE request, FileScope.All by default</param>
        /// <returns>Http OK</returns>
        [ResponseType(typeof(void))]
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete(Guid fileId, FileScope scope = FileScope.All)
        {
            try
            {
                // The scope is passed through so the caller can narrow what gets deleted; the
                // default is FileScope.All.
                dataProvider.Files.DeleteFile(fileId, scope);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                var message = $"Cannot delete file {fileId}";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }
    }
}
