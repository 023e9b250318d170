/*
 * Pairs a phone's old and new firmware version with flags for whether replacement is enabled and
 * done.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    public class FirmwareReplacementInfo
    {
        public string PhoneID { get; set; }
        public string NewVersion { get; set; }
        public string OldVersion { get; set; }
        public bool Enabled { get; set; }
        public bool Replaced { get; set; }
    }
}
