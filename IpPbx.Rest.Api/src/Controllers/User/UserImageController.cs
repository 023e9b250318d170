/*
 * Reads and writes a user's avatar bitmap. GET gets the bitmap from the data provider as a stream
 * together with its file name and returns it as a file response. A NotFoundException is traced
 * only as a warning, while other errors are logged as errors. POST expects a PNG data URL in the
 * body and decodes its base64 part. It writes the bytes to a temp file named after the user id,
 * hands the still-open stream to the data provider and returns the id the provider gives back.
 */
namespace IpPbx.Rest.Api.Controllers.User
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Net.Http;
    using System.Web.Http;
    using System.Web.Http.Description;
    using JetBrains.Annotations;
    using Rest.Api.Extensions;
    using Rest.Api.Infrastructure;
    using Rest.Api.Infrastructure.DataProvidersFactory;
    using Rest.Api.Infrastructure.Redirect;
    using Rest.Api.Infrastructure.Tokens;
    using Rest.Api.SwaggerExtensions;
    using Rest.Domain;
    using Rest.Domain.Infrastructure;
    using TorroTia.Tracing;

    /// <summary>
    /// The Image controller for the user's avatar.
    /// </summary>
    [UsedImplicitly]
    public class UserImageController : IpPbxUserController
    {
        #region Static Members

        private static STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(UserImageController), true);

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UserImageController"/> class
        /// </summary>
        /// <param name="dataProvidersFactory">The data providers factory.</param>
        public UserImageController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        #endregion

        #region API

        /// <summary>
        /// Gets the Avatar bitmap file content by the user id
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns>A AvatarBitmap</returns>
        [ResponseType(typeof(byte[]))]
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [IpPbxRedirect(RedirectContext.User)]
        [OctetStreamResponse]
        public HttpResponseMessage Get([FromUri] int userId)
        {
            try
            {
                Stream bitmapStream;
                string bitmapFileName;
                // The file name comes back through the out parameter and becomes the download name
                // of the response.
                bitmapStream = dataProvider.GetAvatarBitmap(userId, out bitmapFileName);
                return Request.CreateFileResponse(bitmapFileName, bitmapStream);
            }
            catch (Exception exception)
            {
                var error = $"cannot get avatar bitmap, userId {userId}";
                // A missing avatar is traced as a warning without the exception details. Both
                // branches still go through the shared handler for the response.
                if (exception is NotFoundException)
                {
                    logger.TraceWarning(error);
                }
                else
                {
                    logger.Error(error, exception);
                }

                return ExceptionHandler.HandleIt(Request, error, exception);
            }
        }

        /// <summary>
        /// Sets the user avatar bitmap
        /// </summary>
        /// <param name="userId">The userId.</param>
        /// <param name="fileContent">Content of the file.</param>
        /// <returns>Returns on <see cref="HttpResponseMessage"/>. </returns>
        [ResponseType(typeof(Guid))]
        [IpPbxRedirect(RedirectContext.User)]
        [TokenAuthorization(AccessLevel.UserAdministration)]
        public HttpResponseMessage Post(int userId, [FromBody] string fileContent)
        {
            // Declared outside the try so that the catch can include the name in its message.
            var fileName = string.Empty;
            try
            {
                fileName = $"{userId}.png";
                // Skips as many characters as the PNG data URL prefix has, without comparing them
                // to the prefix. For example, "data:image/png;base64,AAAA" leaves "AAAA". A
                // shorter string throws ArgumentOutOfRangeException, and a null body also throws;
                // both cases end in the catch.
                var base64File = fileContent.Substring("data:image/png;base64,".Length);
                // Text that is not valid base64 raises FormatException, which the catch handles.
                var bitmapBytes = Convert.FromBase64String(base64File);
                // FileMode.Create replaces any earlier temp file for the same user, because the
                // name depends only on the user id.
                using (var stream = new FileStream(Path.Combine(Path.GetTempPath(), fileName), FileMode.Create))
                {
                    stream.Write(bitmapBytes, 0, bitmapBytes.Length);
                    stream.Flush();
                    // After the write and flush, the stream position sits at the end of the data.
                    // The provider receives the open stream while the using block still owns it
                    // and will dispose it afterwards.
                    var bitmapId = dataProvider.PutAvatarBitmap(userId, fileName, stream);
                    // The id returned by the provider is sent back with 200 OK.
                    return Request.CreateResponse(HttpStatusCode.OK, bitmapId);
                }
            }
            catch (Exception ex)
            {
                var error = $"Cannot upload user image file {fileName}.";
                logger.Error(error, ex);
                return ExceptionHandler.HandleIt(Request, error, ex);
            }
        }

        #endregion
    }
}
