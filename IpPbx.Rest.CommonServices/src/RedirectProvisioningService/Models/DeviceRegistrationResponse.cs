namespace IpPbx.Rest.CommonServices.RedirectProvisioningService.Models
{
    /// <summary>
    /// Answer of the redirect provisioning service to a registration request.
    /// </summary>
    public class DeviceRegistrationResponse
    {
        public string Code { get; set; }

        public string Details { get; set; }

        public bool? DeviceWasRegistered { get; set; }

        public bool? IsSuccessful { get; set; }

        /// <summary>The service refused the device because its MAC address is registered already.</summary>
        public bool IsAlreadyRegistered()
        {
            return Code == "MacIsAlreadyRegistered";
        }
    }
}
