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

namespace IpPbx.Rest.Api.Controllers.User
{
    /// <summary>
    /// Controller for a user's desk phone configuration and its key module layout.
    /// </summary>
    public class PhoneConfigurationController : IpPbxUserController
    {
        private static STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(PhoneConfigurationController), true);

        public PhoneConfigurationController(
            Infrastructure.DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Gets the phone configurations for the specified user.
        /// If a phone configuration does not exist for a valid user completely configured it will be created.
        /// </summary>
        /// <param name="userId">Unique numeric identifier of the user the phone configuration belongs to.</param>
        /// <param name="macAddress">MacAddress of the device to be configured</param>
        /// <returns>The phone configuration.</returns>
        [TokenAuthorization]
        [ResponseType(typeof(UserDcfPhoneConfiguration))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Get(int userId, [FromUri] string macAddress)
        {
            try
            {
                string normalizedHardwareId;
                // A missing or malformed MAC address returns 400 here, before the lookup.
                if (!UserDcfPhoneUniqueId.TryNormalizeHardwareId(macAddress, out normalizedHardwareId))
                {
                    return this.Request.CreateErrorResponse(HttpStatusCode.BadRequest, "The hardwareId is missing or not properly formatted");
                }
                var uniqueId = new UserDcfPhoneUniqueId() { UserId = userId, HardwareId = normalizedHardwareId };
                // Per the summary, the provider creates the configuration when none exists yet for
                // a fully configured user, so this Get can write data.
                var phoneConfig = this.dataProvider.PhoneConfigurations.GetPhoneConfiguration(uniqueId);

                return this.Request.CreateResponse(HttpStatusCode.OK, phoneConfig);
            }
            catch (Exception exception)
            {
                // The raw, unnormalized MAC address is logged so the trace shows exactly what the
                // client sent.
                var errorMessage = string.Format("Could not get the phone configuration of user {0} for device with hardware id: {1}", userId, macAddress);
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(this.Request, errorMessage, exception);
            }
        }

        /// <summary>
        /// Updates the module configuration for the specified user.
        /// </summary>
        /// <param name="userId">Unique numeric identifier of the user the module configuration belongs to.</param>
        /// <param name="moduleConfig">The module configuration.</param>
        [TokenAuthorization]
        [ResponseType(typeof(void))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Put(int userId, UserDcfModuleConfiguration moduleConfig)
        {
            try
            {
                // Unlike the other update endpoints there is no null check, so a body that cannot
                // be bound fails here with a null reference and goes to the generic handler.
                moduleConfig.Validate();
                // Only the key module part of the user's phone configuration is updated.
                this.dataProvider.PhoneConfigurations.UpdateKeysModuleConfiguration(userId, moduleConfig);

                return this.Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exception)
            {
                var errorMessage = string.Format("Could not update the phone configuration for user {0}", userId);
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(this.Request, errorMessage, exception);
            }
        }
    }
}
