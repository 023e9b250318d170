/*
 * Writes and reads a user's phone key configuration through the data provider's PhoneKeys section.
 * Put validates the submitted configuration. It treats a null or zero-length Keys array as a no-op
 * that still answers 200, and otherwise hands the whole configuration to PutPhoneKeys. Get
 * requires a hardware address and normalizes it with UserDcfPhoneUniqueId.TryNormalizeHardwareId.
 * It then queries keys for the user and the normalized address, so the provider receives the
 * normalized form rather than the caller's spelling.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
    [UsedImplicitly]
    public class PhoneKeysController : IpPbxUserController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(PhoneKeysController), true);

        public PhoneKeysController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization]
        [ResponseType(typeof(void))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Put(int userId, UserDcfPhoneKeysConfiguration keyConfiguration)
        {
            try
            {
                // Validation runs before the empty check; any exception it throws is handled by
                // the catch block rather than ending in the early 200.
                keyConfiguration.Validate();
                // Both a null and a zero-length Keys array return 200 without calling
                // PutPhoneKeys, so nothing is written and only a warning is traced. A caller
                // cannot tell this from a real save by the status code.
                if (keyConfiguration.Keys == null || keyConfiguration.Keys.Length == 0)
                {
                    logger.TraceWarning($"The sent key configuration for user with id {userId} is empty");
                    return Request.CreateResponse(HttpStatusCode.OK);
                }

                // The whole configuration object is passed on, not only its Keys.
                dataProvider.PhoneKeys.PutPhoneKeys(userId, keyConfiguration);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                var message = $"Could not set the phone key configuration of user {userId}";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization]
        [ResponseType(typeof(IEnumerable<UserDcfPhoneKey>))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId, [FromUri] string macAddress)
        {
            try
            {
                // A missing or badly formatted macAddress fails normalization and yields 400
                // before any provider call. On success, only normalizedMacAddress is used from
                // here on.
                if (!UserDcfPhoneUniqueId.TryNormalizeHardwareId(macAddress, out string normalizedMacAddress))
                {
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest,
                        "The hardwareId is missing or not properly formatted");
                }
                var phoneKeyConfiguration = dataProvider.PhoneKeys.GetPhoneKeys(userId, normalizedMacAddress);
                return Request.CreateResponse(HttpStatusCode.OK, phoneKeyConfiguration);
            }
            catch (Exception ex)
            {
                var message = $"Could not get the phone keys of user {userId}";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
