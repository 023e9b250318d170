namespace IpPbx.Configuration.Model.RedirectProvisioningService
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
    }
}
