/*
 * Contract for the redirect provisioning client: register, update and unregister calls that each
 * take the same DevicesRegistrationInfo payload and asynchronously yield a
 * DeviceRegistrationResponse, on top of IServiceClient.
 */
using System.Threading.Tasks;
using IpPbx.Rest.CommonServices.RedirectProvisioningService.Models;

namespace IpPbx.Rest.CommonServices.RedirectProvisioningService
{
    public interface IRedirectProvisioningService : IServiceClient
    {
        Task<DeviceRegistrationResponse> Register(DevicesRegistrationInfo devicesRegistrationInfo);
        Task<DeviceRegistrationResponse> UpdateRegistration(DevicesRegistrationInfo devicesRegistrationInfo);
        Task<DeviceRegistrationResponse> Unregister(DevicesRegistrationInfo devicesRegistrationInfo);
    }
}
