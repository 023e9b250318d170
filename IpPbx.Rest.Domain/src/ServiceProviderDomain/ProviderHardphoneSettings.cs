/*
 * Holds the SNTP server, firmware URI and firmware HTTPS root certificate for provider hardphones,
 * with no validation.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    public class ProviderHardphoneSettings
    {
        public string SntpServer { get; set; }

        public string FirmwareUri { get; set; }

        public string FirmwareHttpsRootCertificate { get; set; }
    }
}
