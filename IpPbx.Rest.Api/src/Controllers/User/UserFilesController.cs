/*
 * Lists, describes, deletes and uploads a user's stored files through the user files data
 * provider. Reads return either a list filtered by file scope or a single file record, and delete
 * removes one file under the User scope. Upload reads a multipart form into temporary disk files.
 * It takes the file description as JSON from the first form field and the content from the single
 * uploaded part, then stores both. The temporary upload files are deleted in a finally block, and
 * every action logs its failures and maps them through the shared exception handler.
 */
namespace IpPbx.Rest.Api.Controllers.User
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Threading.Tasks;
    using System.Web.Http;
    using System.Web.Http.Description;

    using Newtonsoft.Json;

    using Infrastructure;
    using Infrastructure.DataProvidersFactory;
    using Infrastructure.Redirect;
    using Infrastructure.Tokens;
    using SwaggerExtensions;

    using Rest.Domain;
    using Rest.Domain.TenantDomain;

    using TorroTia.Tracing;

    using File = Rest.Domain.TenantDomain.File;

    /// <summary>
    /// User Files Controller
    /// </summary>
    /// <seealso cref="IpPbxUserController" />
    public class UserFilesController : IpPbxUserController
    {
        #region Static Members

        private static STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UserFilesController), true);

        /// <summary>
        /// Multipart uploads are buffered in the system temp folder. The path is read once at class
        /// initialization and shared by all requests.
        /// </summary>
        private static readonly string ServerUploadFolder = Path.GetTempPath();

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="UserFilesController"/> class
        /// </summary>
        /// <param name="dataProvidersFactory">The data providers factory.</param>
        public UserFilesController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        #endregion
        #region API

        /// <summary>
        /// Gets an enumerable of user's <see cref="File"/> information
        /// </summary>
        /// <param name="userId">The user identifier.</param>
        /// <param name="scope">The <see cref="FileScope"/> value to filter the user files by category scope.</param>
        /// <returns>A list of Files</returns>
        [ResponseType(typeof(ICollection<File>))]
        [IpPbxRedirect(RedirectContext.User)]
        [TokenAuthorization(AccessLevel.UserAdministration)]
        public HttpResponseMessage Get(int userId, FileScope scope = FileScope.User | FileScope.UserDefault)
        {
            try
            {
                // FileScope values combine as flags, so three values pass: User, UserDefault, or
                // both together. Any other value, including no flag at all, raises a
                // ValidationException, which the catch below turns into an error response.
                if (scope != FileScope.User
                    && scope != FileScope.UserDefault
                    && scope != (FileScope.User | FileScope.UserDefault))
                {
                    throw new ValidationException("The scope should be User, UserDefault or both");
                }

                // When the query string omits scope, the parameter default requests both User and
                // UserDefault files.
                var retrievedFiles = dataProvider.UserFiles.GetUserFiles(userId, scope);

                return Request.CreateResponse(HttpStatusCode.OK, retrievedFiles);
            }
            catch (Exception ex)
            {
                var error = $"Cannot get user file list {userId}";
                logger.Error(error, ex);
                return ExceptionHandler.HandleIt(Request, error, ex);
            }
        }

        /// <summary>
        /// Gets a specific user <see cref="File"/> information given the file identifier
        /// </summary>
        /// <param name="fileId">The file identifier.</param>
        /// <returns> <see cref="File"/> information</returns>
        [ResponseType(typeof(File))]
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage GetByFileId(Guid fileId)
        {
            try
            {
                // The lookup uses the file id alone, because this action receives no user id.
                var retrievedFile = dataProvider.UserFiles.GetFileById(fileId);

                return Request.CreateResponse(HttpStatusCode.OK, retrievedFile);
            }
            catch (Exception ex)
            {
                var error = $"Cannot get file {fileId}";
                logger.Error(error, ex);
                return ExceptionHandler.HandleIt(Request, error, ex);
            }
        }

        /// <summary>
        /// Deletes the file.
        /// </summary>
        /// <param name="userId">The user identifier.</param>
        /// <param name="fileId">The file identifier.</param>
        /// <returns>The HTTP Response message</returns>
        [ResponseType(typeof(void))]
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Delete(int userId, Guid fileId)
        {
            try
            {
                // The file id is passed together with the User scope, which is the same call the
                // bulk deletion path makes for each file id.
                dataProvider.UserFiles.DeleteFile(fileId, FileScope.User);

                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                var error = $"Cannot delete file {fileId}";
                logger.Error(error, ex);
                return ExceptionHandler.HandleIt(Request, error, ex);
            }
        }

        /// <summary>
        /// Creates the file.
        /// </summary>
        /// <param name="userId">The user identifier.</param>
        /// <param name="mustOverwrite">if set to <c>true</c> [must overwrite].</param>
        /// <returns>A <see cref="Task{HttpResponseMessage}"/></returns>
        [ResponseType(typeof(Guid))]
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [MultipartParameter("fileInfo", typeof(File))]
        [OctetStreamParameter(ParameterName = "part1")]
        public async Task<HttpResponseMessage> Post(int userId, bool mustOverwrite = false)
        {
            // Only multipart bodies are accepted. Anything else gets 415 before the provider is
            // created, so no temp file exists and the cleanup in the finally block is not reached.
            if (!Request.Content.IsMimeMultipartContent())
            {
                return Request.CreateErrorResponse(HttpStatusCode.UnsupportedMediaType, "Media sent is not multipart/form-data.");
            }

            // This provider writes each uploaded file part to a temp file under ServerUploadFolder
            // and keeps the plain form fields in FormData.
            var multipartProvider = new MultipartFormDataStreamProvider(ServerUploadFolder);

            try
            {
                // Once the body has been read, FileData lists the saved temp files even if a later
                // step fails, which is why cleanup sits in the finally block.
                await Request.Content.ReadAsMultipartAsync(multipartProvider);

                // The field is taken by position rather than by name, so the fileInfo JSON part
                // has to be the first form field sent.
                var fileInfoArray = multipartProvider.FormData.GetValues(0);

                // A null value list for that field gives 400 Bad Request before any
                // deserialization is attempted.
                if (fileInfoArray == null)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "File information not found in form-data.");
                }

                // Only the first value of the field is parsed into a File with Json.NET. Malformed
                // JSON throws and ends in the catch.
                var fileInfo = JsonConvert.DeserializeObject<File>(fileInfoArray[0]);

                // Exactly one file part is required. Either zero parts or several parts give 400.
                if (multipartProvider.FileData.Count != 1)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "File content not found in file-data.");
                }

                // The stream reads the temp copy, and the using block closes it before the finally
                // block deletes that file.
                using (var fileContentStream = System.IO.File.OpenRead(multipartProvider.FileData[0].LocalFileName))
                {
                    // mustOverwrite comes from the query string, defaults to false and is passed
                    // on unchanged. The new id is returned with 201 Created.
                    var fileId = dataProvider.UserFiles.CreateFile(fileInfo, fileContentStream, mustOverwrite);
                    return Request.CreateResponse(HttpStatusCode.Created, fileId);
                }
            }
            catch (Exception ex)
            {
                var error = "Cannot create file";
                logger.Error(error, ex);
                return ExceptionHandler.HandleIt(Request, error, ex);
            }
            finally
            {
                // This runs on every path once the provider exists, including the 400 returns, and
                // deletes each saved temp file.
                multipartProvider.FileData.ToList().ForEach(x => System.IO.File.Delete(x.LocalFileName));
            }
        }
        #endregion
    }
}
