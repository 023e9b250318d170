namespace IpPbx.Configuration.Model.RedirectProvisioningService
{
    /// <summary>
    /// One device as the redirect provisioning service knows it: vendor, device type and MAC address.
    /// </summary>
    public class Device
    {
        public string VendorId { get; set; }

        public string TypeId { get; set; }

        public string MacAddress { get; set; }
    }
}
