namespace IpPbx.Rest.CommonServices.RedirectProvisioningService.Models
{
    /// <summary>
    /// One device sent to the redirect provisioning service: vendor, device type and MAC address.
    /// </summary>
    public class Device
    {
        public string VendorId { get; set; }

        public string TypeId { get; set; }

        public string MacAddress { get; set; }
    }
}
