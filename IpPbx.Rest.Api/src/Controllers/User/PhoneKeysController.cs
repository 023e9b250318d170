using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;
using JetBrains.Annotations;

namespace IpPbx.Rest.Api.Controllers.User
{
    [UsedImplicitly]
    public class PhoneKeysController : IpPbxUserController
    {
        /// <summary>
        /// The default switch level "2" is TraceLevel.Warning. Empty-configuration warnings from
        /// Put are logged at exactly this level.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(PhoneKeysController));

        /// <inheritdoc />
        public PhoneKeysController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) { }

        /// <summary>This method sets the phone key configuration of the indicated user.</summary>
        /// <param name="userId">Indicates the user whose phone key configuration shall be set.</param>
        /// <param name="keyConfiguration">The key configuration which is replacing the existing one. </param>
        /// <response code="200">The phone keys of the user were successfully updated.</response>
        /// <response code="403">Call Forwardings phone keys can only be set if the "Call Forwardings" functional permission is enabled.</response>
        /// <response code="500">A problem occurred while communicating with the backend.</response>
        [TokenAuthorization]
        [ResponseType(typeof(void))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Put(int userId, UserDcfPhoneKeysConfiguration keyConfiguration)
        {
            
            try
            {
                // Validation runs before the empty check, so an invalid configuration is rejected
                // even when it carries no keys.
                keyConfiguration.Validate();

                // A null or empty key array is never sent to the backend. The stored keys stay as
                // they are, only a warning is logged, and the caller still gets 200.
                if (keyConfiguration.Keys == null || keyConfiguration.Keys.Length == 0)
                {
                    logger.TraceWarning($"The sent key configuration for user with id {userId} is empty");
                }
                else
                {
                    // The 403 for call forwarding keys is not decided here. It can only reach the
                    // caller through an exception passed to the handler.
                    dataProvider.PhoneKeys.PutPhoneKeys(userId, keyConfiguration);
                }
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exception)
            {
                var errorMsg = $"Could not set the phone key configuration of user {userId}";
                logger.Error(errorMsg, exception);
                return Infrastructure.ExceptionHandler.HandleIt(Request, errorMsg, exception);
            }
        }

        /// <summary>This method gets the nondefault phone key configuration of the indicated user.</summary>
        /// <param name="userId">Indicates the user ID whose key configuration shall be retrieved.</param>
        /// <param name="macAddress">Indicates the phone device of the user whose key configuration shall be retrieved e.g "aa:bb:cc:dd:ee:ff"</param> 
        /// <response code="200">The phone keys of the user were successfully retrieved.</response>
        /// <response code="500">A problem occurred while communicating with the backend.</response>
        [TokenAuthorization]
        [ResponseType(typeof(IEnumerable<UserDcfPhoneKey>))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId, [FromUri] string macAddress)
        {
            
            try
            {
                // A missing or malformed hardware id gets 400 before the backend is asked. Only
                // the normalized form is passed on, so callers may use the documented format, e.g.
                // "aa:bb:cc:dd:ee:ff".
                if (!UserDcfPhoneUniqueId.TryNormalizeHardwareId(macAddress, out var normalizedMacAddress))
                {
                    // This 400 is returned, not thrown, so it bypasses both the handler and the
                    // error log.
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "The hardwareId is missing or not properly formatted");
                }

                var response = dataProvider.PhoneKeys.GetPhoneKeys(userId, normalizedMacAddress);
                return Request.CreateResponse(HttpStatusCode.OK, response);               
            }
            catch (Exception exception)
            {
                var errorMsg = $"Could not get the phone keys of user {userId}";
                logger.Error(errorMsg, exception);
                return Infrastructure.ExceptionHandler.HandleIt(Request, errorMsg,exception);
            }
        }
    }
}
