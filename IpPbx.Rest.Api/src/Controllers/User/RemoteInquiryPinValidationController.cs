/*
 * Answers whether a given remote inquiry PIN is valid for a user. The voicemail provider decides,
 * and its boolean is returned with 200. Access is limited by the token attribute to the
 * UserAdministration level, and requests pass through the user redirect attribute.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;
using System.Net.Http;

namespace IpPbx.Rest.Api.Controllers.User
{
    public class RemoteInquiryPinValidationController : IpPbxUserController
    {
        private static STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(RemoteInquiryPinValidationController), true);

        public RemoteInquiryPinValidationController(
            Infrastructure.DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Checks if the specified pin is valid.
        /// Only user administrator or service administrator is authorized to perform this operation.
        /// </summary>
        /// <param name="userId">Unique numeric identifier of the user.</param>
        /// <param name="pin">The pin.</param>
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(bool))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId, string pin)
        {
            try
            {
                // The PIN arrives as a query value and is handed to the provider unchanged; a
                // missing PIN reaches it as null.
                var success = this.dataProvider.Voicemail.IsRemoteInquiryPinValid(userId, pin);
                // A wrong PIN still answers 200 with false in the body; only an exception leads to
                // an error response.
                return this.Request.CreateResponse(HttpStatusCode.OK, success);
            }
            catch (Exception exception)
            {
                // Only the user id goes into the message; the PIN itself is not written to the
                // log.
                var errorMessage = string.Format("Cannot validate the remote inquiry pin for user with id {0}.", userId);
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(this.Request, errorMessage, exception);
            }
        }
    }
}
