/*
 * Implements IRedirectProvisioningService by forwarding registration, update and unregistration to
 * the DCF facade taken from a LibManager. Each call converts the input with ToCdsModel and the
 * facade's result with ToMmgmApiModel.
 */
using IpPbx.Rest.CommonServices.RedirectProvisioningService;
using IpPbx.Rest.CommonServices.RedirectProvisioningService.Models;
using TorveRia.Proxies.Dcf;

namespace IpPbx.Rest.Domain.Infrastructure
{
    public class CdsRedirectProvisioningService : IRedirectProvisioningService
    {
        /// <summary>
        /// Null until SetLibManager runs, so SetLibManager must be called before any of the three
        /// registration methods.
        /// </summary>
        private DcfFacade dcfFacade;

        public void SetLibManager(TorveRia.LibManager libManager)
        {
            dcfFacade = libManager.GetDcfFacade();
        }

        public DeviceRegistrationResponse Register(DevicesRegistrationInfo devicesRegistrationInfo)
        {
            return dcfFacade.RpsRegisterAsync(devicesRegistrationInfo.ToCdsModel()).ToMmgmApiModel();
        }

        public DeviceRegistrationResponse UpdateRegistration(DevicesRegistrationInfo devicesRegistrationInfo)
        {
            return dcfFacade.RpsUpdateRegistrationAsync(devicesRegistrationInfo.ToCdsModel()).ToMmgmApiModel();
        }

        public DeviceRegistrationResponse Unregister(DevicesRegistrationInfo devicesRegistrationInfo)
        {
            return dcfFacade.RpsUnregisterAsync(devicesRegistrationInfo.ToCdsModel()).ToMmgmApiModel();
        }
    }
}
