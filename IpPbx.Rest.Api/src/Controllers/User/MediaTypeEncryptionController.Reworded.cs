/*
 * Reads and writes a user's media type encryption setting, an integer kept in the call
 * configuration of the data provider. Get returns the stored value with status 200, while Put
 * passes the value from the request straight to the provider and answers 200 with no body. Both
 * actions are token-authorized and may be redirected in user context. Both convert any exception
 * through the shared exception handler after logging it with the user id.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
    /// <summary>
    /// Controller for the media type encryption of the user.
    /// </summary>
    [UsedImplicitly]
    public class MediaTypeEncryptionController : IpPbxUserController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(MediaTypeEncryptionController), true);

        /// <inheritdoc />
        public MediaTypeEncryptionController(Infrastructure.DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory) 
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Get the media type encryption of the user.
        /// </summary>
        /// <returns>Return media type encryption of the user.</returns>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(int))]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                var mediaTypeEncryption = dataProvider.CallConfiguration.GetMediaTypeEncryption(userId);

                return Request.CreateResponse(HttpStatusCode.OK, mediaTypeEncryption);
            }
            catch (Exception exception)
            {
                // The message speaks of the call configuration because that is where the value is
                // read from.
                var errorMessage = $"could not get call configuration for user {userId}";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }

        /// <summary>
        /// Set the media type encryption of the user.
        /// </summary>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(void))]
        public HttpResponseMessage Put(int userId, int mediaTypeEncryption)
        {
            try
            {
                // No range check happens in this controller; an unknown value is refused only if
                // the provider throws, and the throw then reaches the catch block.
                dataProvider.CallConfiguration.SetMediaTypeEncryption(userId, mediaTypeEncryption);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exception)
            {
                var errorMessage = $"could not set the Media Type Encryption for user {userId}";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
