/*
 * Returns the configuration a target phone would get by copying it from a source phone. Each phone
 * is identified by a user id and a MAC address taken from the query string. Both addresses are
 * normalized before use, and a failure answers 400 at once. The two ids then go to the phone
 * configurations provider in one call, and its result is returned with 200. Other failures are
 * logged and turned into a response by ExceptionHandler.HandleIt.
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
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;
using System.Net.Http;
using System.Net.Http.Formatting;

namespace IpPbx.Rest.Api.Controllers.User
{
    public class PhoneCopyConfigurationController : IpPbxUserController
    {
        private static STraceInfo logger =
           new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(PhoneCopyConfigurationController), true);

        public PhoneCopyConfigurationController(
            Infrastructure.DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Copies the phone configuration from source device to the target device.
        /// </summary>
        /// <param name="userId">Target phone uniqueue identifier.</param>
        /// <param name="macAddress">MacAddress of the device to be configured</param>
        /// <param name="sourcePhoneUserId">Source phone user's unique identifier.</param>
        /// <param name="sourcePhoneMacAddress">Source phone's MacAddress used as uniqueue identifier to search for this device in the database.</param>
        /// <returns>Copied phone configuration.</returns>
        [TokenAuthorization]
        [ResponseType(typeof(UserDcfPhoneConfiguration))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(
            int userId,
            [FromUri] string macAddress,
            [FromUri] int sourcePhoneUserId,
            [FromUri] string sourcePhoneMacAddress)

        {
            try
            {
                string normalizedHardwareId;
                // The target address is checked first. If it is missing or badly formed, the
                // request stops with 400 before the source address is looked at, so only one
                // address error is reported per request.
                if (!UserDcfPhoneUniqueId.TryNormalizeHardwareId(macAddress, out normalizedHardwareId))
                {
                    return this.Request.CreateErrorResponse(HttpStatusCode.BadRequest, "The hardwareId is missing or not properly formatted");
                }

                string normalizedSourceMacAddress;
                // The source phone's user id is a separate query value, so the source may belong
                // to a different user than the target.
                if (!UserDcfPhoneUniqueId.TryNormalizeHardwareId(sourcePhoneMacAddress, out normalizedSourceMacAddress))
                {
                    return this.Request.CreateErrorResponse(HttpStatusCode.BadRequest, "TThe source phone hardware id is not properly formatted");
                }

                // Both ids are built from normalized addresses only, so the provider receives the
                // normalized form and not the raw query values.
                var targetPhoneUniqueId = new UserDcfPhoneUniqueId() { UserId = userId, HardwareId = normalizedHardwareId };
                var sourcePhoneUniqueId = new UserDcfPhoneUniqueId() { UserId = sourcePhoneUserId, HardwareId = normalizedSourceMacAddress };

                var phoneConfig = this.dataProvider.PhoneConfigurations.GetPhoneConfigurationForCopy(targetPhoneUniqueId, sourcePhoneUniqueId);

                return this.Request.CreateResponse(HttpStatusCode.OK, phoneConfig);
            }
            catch (Exception exception)
            {
                // The message names only the target user; the source user and both addresses are
                // left out of the log.
                var errorMessage = string.Format("Could not retrieve the copy phone configuration for user {0}", userId);
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(this.Request, errorMessage, exception);
            }
        }
    }
}
