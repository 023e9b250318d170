/*
 * Reads and replaces a user's avatar image. The read path gets the bitmap stream and its file name
 * from the provider and returns them as a file download, logging a missing avatar only as a
 * warning. The write path takes a PNG data URL as the body and strips its prefix. It then decodes
 * the base64 payload into a temporary file named after the user id, passes that stream to
 * PutAvatarBitmap, and returns the resulting file id.
 */
#region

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
using IpPbx.Rest.Api.SwaggerExtensions;
using IpPbx.Rest.CommonServices.Infrastructure;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.Infrastructure;
using JetBrains.Annotations;
using TorroTia.Tracing;
using Swashbuckle.Swagger.Annotations;
using Swashbuckle.Swagger.XmlComments;

#endregion

namespace IpPbx.Rest.Api.Controllers.User
{
    [UsedImplicitly]
    public class UserImageController : IpPbxUserController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"),
                                                          typeof (UserImageController), true);

        public UserImageController(IDataProvidersContextFactory dataProvidersFactory) :
            base(dataProvidersFactory) { }

        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(byte[]))]
        [IpPbxRedirect(RedirectContext.User)]
        [OctetStreamResponse]
        public HttpResponseMessage Get([FromUri] int userId)
        {
            try
            {
                // Filled by GetAvatarBitmap and used as the download file name of the response.
                string name;
                var avatarBitmap = dataProvider.GetAvatarBitmap(userId, out name);
                return Request.CreateFileResponse(name, avatarBitmap);
            }
            catch (Exception error)
            {
                var failureReason = string.Format("cannot get avatar bitmap, userId {0}", userId);
                // A NotFoundException is traced as a warning without the exception, while every
                // other error is logged in full. Both cases are answered through HandleIt.
                if (error is NotFoundException)
                {
                    logger.TraceWarning(failureReason);
                }
                else
                {
                    logger.Error(failureReason, error);
                }
                return Request.HandleIt(failureReason, error);
            }
        }
        /// <summary>
        /// Overwrite existing avatar picture
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="fileContent">Picture to upload</param>
        /// <returns></returns>
        [ResponseType(typeof(Guid))]
        [IpPbxRedirect(RedirectContext.User)]
        [TokenAuthorization(AccessLevel.UserAdministration)]
        public HttpResponseMessage Post(int userId, [FromBody] string fileContent)
        {
            // Declared outside the try so the catch can include it in the failure message.
            string name = string.Empty;
            try
            {
                // Example: user 42 gives 42.png, so repeated uploads for one user reuse the same
                // temp file name.
                name = string.Format("{0}.png", userId);
                const string base64Formatted = "data:image/png;base64,";
                // Only the prefix length, 22 characters, is skipped; the prefix text itself is not
                // compared. A null body or one shorter than the prefix throws, and the failure is
                // reported through the catch.
                var base64String = fileContent.Substring(base64Formatted.Length);
                // Invalid base64 throws FormatException here, before any file is written.
                var bytes = Convert.FromBase64String(base64String);

                // FileMode.Create truncates any earlier file with this name, so each upload
                // replaces the previous temp copy.
                using (var writeStream = new FileStream(Path.Combine(Path.GetTempPath(), name), FileMode.Create))
                {
                    writeStream.Write(bytes, 0, bytes.Length);
                    writeStream.Flush();
                    // Called inside the using block, so the stream is still open when the provider
                    // uses it.
                    var avatarFileId = dataProvider.PutAvatarBitmap(userId, name, writeStream);
                    return Request.CreateResponse(HttpStatusCode.OK, avatarFileId);
                }
            }
            catch (Exception error)
            {
                var failureReason = string.Format("Cannot upload user image file {0}.", name);
                logger.Error(failureReason, error);
                return Request.HandleIt(failureReason, error);
            }
        }
    }
}
