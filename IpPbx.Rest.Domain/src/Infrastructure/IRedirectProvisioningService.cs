/*
 * Contract for the redirect provisioning service: it registers, updates and unregisters devices,
 * each call taking a DevicesRegistrationInfo and returning a DeviceRegistrationResponse.
 */
using IpPbx.Configuration.Model.Info;

namespace IpPbx.Rest.Domain.Infrastructure
{
    public interface IRedirectProvisioningService
    {
        /// <summary>
        /// Supplies a LibManager to the implementation; the interface itself sets no call order
        /// between this and the device calls.
        /// </summary>
        void SetLibManager(TorveRia.LibManager libManager);
        CommonServices.RedirectProvisioningService.Models.DeviceRegistrationResponse Register(CommonServices.RedirectProvisioningService.Models.DevicesRegistrationInfo devicesRegistrationInfo);

        CommonServices.RedirectProvisioningService.Models.DeviceRegistrationResponse UpdateRegistration(CommonServices.RedirectProvisioningService.Models.DevicesRegistrationInfo devicesRegistrationInfo);

        CommonServices.RedirectProvisioningService.Models.DeviceRegistrationResponse Unregister(CommonServices.RedirectProvisioningService.Models.DevicesRegistrationInfo devicesRegistrationInfo);
    }
}
