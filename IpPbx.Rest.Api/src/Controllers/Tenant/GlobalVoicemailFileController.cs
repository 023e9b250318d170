/*
 * Serves a tenant's global voicemail announcement files over HTTP: it lists them, uploads one from
 * a multipart request, downloads one as an octet stream and deletes one. Every action hands the
 * real work to dataProvider.GlobalVoicemails from the base controller and wraps the result in an
 * HttpResponseMessage. An upload passes through a temporary file on disk: the multipart reader
 * spools the file part there, the data provider reads it as a stream, and the temporary copy is
 * deleted afterwards. Exceptions are logged through the shared static logger and turned into a
 * response by ExceptionHandler.HandleIt.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.SwaggerExtensions;
using TorroTia.Tracing;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using JetBrains.Annotations;
using Newtonsoft.Json;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class GlobalVoicemailFileController : IpPbxTenantController
    {
        #region Constructor

        public GlobalVoicemailFileController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        #region Member Variables

        /// <summary>
        /// Static, so one trace source serves every request instance. The switch named Mgmt starts
        /// at level 2, which for a TraceSwitch means Warning, unless configuration sets that switch
        /// differently.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(GlobalVoicemailFileController), true);

        /// <summary>
        /// Read once per process from the temp directory of the account running the service. Every
        /// upload spools its file part here before it is read back.
        /// </summary>
        private static readonly string ServerUploadFolder = Path.GetTempPath();

        #endregion

        #endregion

        #region Member Methods

        /// <summary>
        ///     Gets the list of files a asociated with a voicemail announcement foe a specific tenant .
        /// </summary>
        /// <param name="tenantId">
        ///     The tenant id.
        /// </param>
        /// <returns>
        ///     <see cref="HttpResponseMessage" /> containing the information.
        /// </returns>
        /// <response code="200"> Success. </response>
        /// <response code="401">Unauthorized request, check credentials.</response>
        /// <response code="404">Cannot find tenant.</response>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(DomainList<Domain.TenantDomain.File>))]
        public HttpResponseMessage Get(int tenantId)
        {
            try
            {
                var rval = dataProvider.GlobalVoicemails.GetGlobalVoicemailFiles();
                return Request.CreateResponse(HttpStatusCode.OK, rval);
            }
            catch (Exception e)
            {
                var msg = $"Cannot get global voicemail files, {tenantId}";
                logger.Error(msg, e);
                return ExceptionHandler.HandleIt(Request, msg, e);
            }
        }

        /// <summary>
        ///     Uploads a file of save that on the server as global voicemail files asociated with a tenant .
        /// </summary>
        /// <param name="tenantId"> The tenant id </param>
        /// <param name="mustOverwrite"> Should overwrite the existing file. </param>
        /// <returns>
        ///     <see cref="HttpResponseMessage" /> containing the information.
        /// </returns>
        /// <response code="401">Unauthorized request, check credentials.</response>
        /// <response code="404">Cannot find tenant.</response>
        /// <response code="200"> Success. </response>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(Guid))]
        [MultipartParameter("fileInfo", typeof(VoicemailFileInfo))]
        [OctetStreamParameter(ParameterName = "part1")]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public async Task<HttpResponseMessage> Post(int tenantId, bool mustOverwrite = false)
        {
            // This check runs before any reading, so a non-multipart body gets 415 without
            // touching the disk or the data provider. It sits outside the try, so this rejection
            // is not logged.
            if (!Request.Content.IsMimeMultipartContent())
            {
                return Request.CreateErrorResponse(HttpStatusCode.UnsupportedMediaType,
                                                   "Media sent is not multipart/form-data.");
            }

            try
            {
                // Writes each file part of the body to a uniquely named file under
                // ServerUploadFolder and keeps plain form fields in memory in FormData.
                var streamProvider = new MultipartFormDataStreamProvider(ServerUploadFolder);
                try
                {
                    // Must finish before FormData or FileData are inspected. If it throws partway,
                    // the finally still deletes whatever files were already written.
                    await Request.Content.ReadAsMultipartAsync(streamProvider);

                    // Picks the first plain form field by position, not by name, so the JSON
                    // description of the file has to be the first non-file field in the request.
                    var arrayValues = streamProvider.FormData.GetValues(0);
                    if (arrayValues is null)
                    {
                        return Request.CreateErrorResponse(HttpStatusCode.BadRequest,
                                                           "File information not found in form-data.");
                    }

                    // Only the first value of that field is parsed. Malformed JSON throws and ends
                    // in the catch below, and a literal null yields a null fileInfo that is passed
                    // on as is.
                    var fileInfo = JsonConvert.DeserializeObject<VoicemailFileInfo>(arrayValues[0]);

                    // Exactly one file part is accepted: a request with none, or with two or more,
                    // gets 400, and the finally still removes every spooled file.
                    if (streamProvider.FileData.Count != 1)
                    {
                        return Request.CreateErrorResponse(HttpStatusCode.BadRequest,
                                                           "File content not found in file-data.");
                    }

                    // The data provider reads the upload from this stream. The using closes it
                    // before the finally runs, so the temporary file is no longer open when it is
                    // deleted.
                    using (var ostream = System.IO.File.OpenRead(streamProvider.FileData[0].LocalFileName))
                    {
                        var fileId = dataProvider.GlobalVoicemails.UploadGlobalVoicemailFile(tenantId,
                                                                                             fileInfo,
                                                                                             ostream,
                                                                                             mustOverwrite);
                        // Success answers 201 Created, with the id returned by the data provider
                        // as the body.
                        return Request.CreateResponse(HttpStatusCode.Created, fileId);
                    }
                }
                finally
                {
                    // Delete the temporary file
                    streamProvider.FileData.ToList().ForEach(x => System.IO.File.Delete(x.LocalFileName));
                }
            }
            catch (Exception e)
            {
                // Failures from reading the body, parsing the JSON, opening the temp file or
                // uploading all land here, and the handler picks the status code.
                var msg = $"Could not upload the global voicemail announcement file, tenantId {tenantId}.";
                logger.Error(msg, e);
                return ExceptionHandler.HandleIt(Request, msg, e);
            }
        }

        /// <summary>
        /// Sends one stored file back as a download. The data provider returns the file entry and
        /// its full content as a byte array, which is wrapped in a memory stream with a 16384-byte
        /// buffer (4096 * 4). Content-Length is the array length, so a 10000-byte file goes out
        /// with Content-Length 10000, and the entry's Name becomes the attachment file name.
        /// </summary>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(byte[]))]
        [OctetStreamResponse()]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage GetByFileId(int tenantId, Guid fileId)
        {
            try
            {
                var (fileEntry, content)
                    = dataProvider.GlobalVoicemails.GetGlobaVoicemailFileContent(tenantId, fileId);

                var response = Request.CreateResponse(HttpStatusCode.OK);
                response.Headers.AcceptRanges.Add("bytes");
                response.Content = new StreamContent(new MemoryStream(content), 4096 * 4);
                response.Content.Headers.ContentDisposition = new ContentDispositionHeaderValue("attachment");
                response.Content.Headers.ContentDisposition.FileName = fileEntry.Name;
                response.Content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                response.Content.Headers.ContentLength = content.Length;
                return response;
            }
            catch (Exception e)
            {
                var msg = $"Cannot get global voicemail file {fileId}";
                logger.Error(msg, e);
                return ExceptionHandler.HandleIt(Request, msg, e);
            }
        }

        /// <summary>
        ///     Deletes the file for a specific tenant.
        /// </summary>
        /// <param name="tenantId">The tenant id.</param>
        /// <param name="fileId">The file id to delete.</param>
        /// <returns>
        ///     <see cref="HttpResponseMessage" /> containing the information.
        /// </returns>
        /// <response code="401">Unauthorized request, check credentials.</response>
        /// <response code="404">Cannot find tenant.</response>
        /// <response code="200"> Success. </response>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(void))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete(int tenantId, Guid fileId)
        {
            // Answers 200 with an empty body once the data provider returns without throwing.
            try
            {
                dataProvider.GlobalVoicemails.DeleteGlobalVoicemailFile(tenantId, fileId);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                var msg = $"Cannot delete file {tenantId}";
                logger.Error(msg, e);
                return ExceptionHandler.HandleIt(Request, msg, e);
            }
        }

        #endregion
    }
}
