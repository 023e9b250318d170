/*
 * Describes one firmware file for a phone ID: file type, version, enabled flag and logo support.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    public class FirmwareFileInfo
    {
        public string PhoneID { get; set; }
        public FirmwareFileType FileType { get; set; }
        public string Version { get; set; }
        public bool Enabled { get; set; }
        public bool SupportsLogoOnDevice { get; set; }
    }
}
