/*
 * Sends one stored file's raw bytes to the client. The GET takes a file id and asks the user files
 * provider for the file record and its content in a single call. It wraps the bytes in a memory
 * stream and returns a file response named after the stored file. Errors are logged and passed to
 * the shared exception handler for the response.
 */
namespace IpPbx.Rest.Api.Controllers.User
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Net.Http;
    using System.Web.Http;
    using System.Web.Http.Description;

    using Extensions;
    using Infrastructure;
    using Infrastructure.DataProvidersFactory;
    using Infrastructure.Redirect;
    using Infrastructure.Tokens;
    using SwaggerExtensions;

    using Rest.Domain;

    using TorroTia.Tracing;

    /// <summary>
    /// User File Contents Controller
    /// </summary>
    /// <seealso cref="IpPbxUserController" />
    public class UserFileContentsController : IpPbxUserController
    {
        #region Static Members

        /// <summary>
        /// Trace logger shared by all instances of this controller, tied to the Mgmt trace switch.
        /// </summary>
        private static STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UserFileContentsController), true);

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="UserFileContentsController"/> class
        /// </summary>
        /// <param name="dataProvidersFactory">The data providers factory.</param>
        public UserFileContentsController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        #endregion
        #region API

        /// <summary>
        /// Gets the content of the file
        /// </summary>
        /// <param name="fileId">The file identifier.</param>
        /// <returns>The file content.</returns>
        [ResponseType(typeof(byte[]))]
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [IpPbxRedirect(RedirectContext.User)]
        [OctetStreamResponse]
        public HttpResponseMessage Get(Guid fileId)
        {
            try
            {
                // The provider returns a tuple. The file record supplies the download name and the
                // byte array supplies the body. The second argument is passed as true.
                var (retrievedFile, fileContent) = dataProvider.UserFiles.GetFileContent(fileId, true);

                // The whole content is already held in memory at this point, so the stream is
                // simply a view over that byte array.
                return Request.CreateFileResponse(retrievedFile.Name, new MemoryStream(fileContent));
            }
            catch (Exception ex)
            {
                // The file id, not a user id, identifies the failing request in both the log and
                // the response.
                var error = $"Cannot get file {fileId}";
                logger.Error(error, ex);
                return ExceptionHandler.HandleIt(Request, error, ex);
            }
        }

        #endregion
    }
}
