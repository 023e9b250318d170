/*
 * Streams the bytes of one stored file back to the caller by its id. GetFileContent returns a
 * pair: the file record and its content bytes. The record supplies the download name, and the
 * bytes are wrapped in a memory stream for CreateFileResponse. Failures are logged with the file
 * id and converted by HandleIt.
 */
#region

using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Extensions;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.SwaggerExtensions;
using IpPbx.Rest.CommonServices.Infrastructure;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;
using Swashbuckle.Swagger.Annotations;
using Swashbuckle.Swagger.XmlComments;

#endregion

namespace IpPbx.Rest.Api.Controllers.User
{
    public class UserFileContentsController : IpPbxUserController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"),
                                                          typeof (UserFileContentsController), true);

        public UserFileContentsController(IDataProvidersContextFactory dataProvidersFactory) :
            base(dataProvidersFactory) { }

        /// <summary>
        ///     Gets a file contents by id of the file
        /// </summary>
        /// <returns></returns>
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(byte[]))]
        [IpPbxRedirect(RedirectContext.User)]
        [OctetStreamResponse]
        public HttpResponseMessage Get(Guid fileId)
        {
            try
            {
                // The tuple is unpacked below: Item1 is read only for its Name, and Item2 is used
                // as the raw byte content.
                var getFileContentResult = dataProvider.UserFiles.GetFileContent(fileId, true);

                var fileInfo = getFileContentResult.Item1;
                var fileContent = getFileContentResult.Item2;


                // The whole content is held in memory. The MemoryStream is not disposed here; it
                // is handed to the response to be written out.
                return Request.CreateFileResponse(fileInfo.Name, new MemoryStream(fileContent));
            }
            catch (Exception error)
            {
                var failureReason = string.Format("Cannot get file {0}", fileId);
                logger.Error(failureReason, error);
                return Request.HandleIt(failureReason, error);
            }
        }
    }
}
