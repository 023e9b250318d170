/*
 * Lists, reads, deletes and uploads files for a user through the user files provider. Listing
 * accepts only the User, DefaultUser or UserAndDefaultUser scopes and defaults to the combined
 * one, while reads and deletes work by file id alone. Upload reads a multipart request into
 * temporary files, takes the file metadata as JSON from the first form field and the content from
 * the single file part, creates the file from a stream over the temporary copy, and then deletes
 * every temporary file. Every action logs failures and converts them through HandleIt.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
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
using IpPbx.Rest.CommonServices.Infrastructure;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using Newtonsoft.Json;
using TorroTia.Tracing;
using Swashbuckle.Swagger.Annotations;
using Swashbuckle.Swagger.XmlComments;

#endregion

namespace IpPbx.Rest.Api.Controllers.User
{
    public class UserFilesController : IpPbxUserController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"),
                                                          typeof (UserFilesController), true);

        /// <summary>
        /// Shared by all requests. MultipartFormDataStreamProvider gives each uploaded part its own
        /// file name, so concurrent uploads can use the same folder.
        /// </summary>
        private static readonly string ServerUploadFolder = System.IO.Path.GetTempPath();

        public UserFilesController(IDataProvidersContextFactory dataProvidersFactory) :
            base(dataProvidersFactory) { }


        /// <summary>
        ///     Gets all user files (user scope) or user and userDefault files (pass FileScope.UserAndDefaultUser to fileScope
        ///     parameter)
        /// </summary>
        /// <param name="userId"> </param>
        /// <param name="scope">the file scope</param>
        /// <returns></returns>
        [ResponseType(typeof(ICollection<File>))]
        [IpPbxRedirect(RedirectContext.User)]
        [TokenAuthorization(AccessLevel.UserAdministration)]
        public HttpResponseMessage Get(int userId, FileScope scope = FileScope.UserAndDefaultUser)
        {
            try
            {
                // Any other FileScope value is rejected as a validation error before the provider
                // is called, so it never reaches GetUserFiles.
                if(scope != FileScope.User && scope!=FileScope.DefaultUser && scope != FileScope.UserAndDefaultUser)
                {
                    throw new ValidationException("The scope should be User, UserDefault or both");
                }
                
                var userFiles = dataProvider.UserFiles.GetUserFiles(userId, scope);
                return Request.CreateResponse(HttpStatusCode.OK, userFiles);
            }
            catch (Exception error)
            {
                var failureReason = string.Format("Cannot get user file list {0}", userId);
                logger.Error(failureReason, error);
                return Request.HandleIt(failureReason, error);
            }
        }

        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(File))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage GetByFileId(System.Guid fileId)
        {
            try
            {
                var userFile = dataProvider.UserFiles.GetFileById(fileId);
                return Request.CreateResponse(HttpStatusCode.OK, userFile);
            }
            catch (Exception error)
            {
                var failureReason = string.Format("Cannot get file {0}", fileId);
                logger.Error(failureReason, error);
                return Request.HandleIt(failureReason, error);
            }
        }

        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(void))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Delete(int userId, Guid fileId)
        {
            try
            {
                // Only the file id and the User scope reach the provider; the userId value is not
                // passed on.
                dataProvider.UserFiles.DeleteFile(fileId, FileScope.User);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception error)
            {
                var failureReason = string.Format("Cannot delete file {0}", fileId);
                logger.Error(failureReason, error);
                return Request.HandleIt(failureReason, error);
            }
        }


        /// <summary>
        ///     Post file to DLS to create new file or to overwite existing file.
        /// </summary>
        /// <returns>The created file Id</returns>
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(Guid))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [MultipartParameter("fileInfo", typeof(File))]
        [OctetStreamParameter(ParameterName = "part1")]
        public async Task<HttpResponseMessage> Post(int userId, bool mustOverwrite=false)
        {
            HttpResponseMessage returnValue;
            try
            {
                // A body that is not multipart gets 415 before anything is read or written to
                // disk.
                if (!Request.Content.IsMimeMultipartContent())
                {
                    returnValue = Request.CreateErrorResponse(HttpStatusCode.UnsupportedMediaType,
                                                              "Media sent is not multipart/form-data.");
                }
                else
                {
                    // The provider is created only in this branch, so the finally block below runs
                    // only when parts may have been written to the temp folder.
                    var provider = new MultipartFormDataStreamProvider(ServerUploadFolder);
                    try
                    {
                        // Buffers every file part to a temp file and every plain field into
                        // FormData before any of the checks below.
                        await Request.Content.ReadAsMultipartAsync(provider);

                        // Takes the values of the first form field, whatever its name. A null
                        // result gives 400, and only the first value is used as metadata.
                        var files = provider.FormData.GetValues(0);
                        if (files == null)
                        {
                            returnValue = Request.CreateErrorResponse(HttpStatusCode.BadRequest, "File information not found in form-data.");
                        }
                        else
                        {
                            // The metadata must be JSON matching File. Malformed JSON throws and
                            // ends in the outer catch, after the finally has removed the temp
                            // files.
                            var fileInfo = JsonConvert.DeserializeObject<File>(files[0]);

                            // Exactly one file part is accepted; zero or several parts both give
                            // 400.
                            if (provider.FileData.Count != 1)
                            {
                                returnValue = Request.CreateErrorResponse(HttpStatusCode.BadRequest, "File content not found in file-data.");
                            }
                            else
                            {
                                // The temporary copy is reopened for reading and closed when
                                // CreateFile returns, before the finally block deletes it.
                                using (var fileStream = System.IO.File.OpenRead(provider.FileData[0].LocalFileName))
                                {
                                    // mustOverwrite defaults to false. Whatever CreateFile returns
                                    // is sent back with status 201.
                                    var newFile = dataProvider.UserFiles.CreateFile(fileInfo, fileStream, mustOverwrite);
                                    returnValue = Request.CreateResponse(HttpStatusCode.Created, newFile);
                                }
                            }
                        }
                    }
                    finally
                    {
                        // Runs whether creation succeeded or threw, removing each temporary part
                        // file written by ReadAsMultipartAsync.
                        provider.FileData.ToList().ForEach(x => System.IO.File.Delete(x.LocalFileName));
                    }
                }
            }
            catch(Exception ex)
            {
                // The message carries no ids, so the details are only in the logged exception.
                var failureReason = "Cannot create file";
                logger.Error(failureReason, ex);
                returnValue = Request.HandleIt(failureReason, ex);
            }


            return returnValue;
        }
    }
}
