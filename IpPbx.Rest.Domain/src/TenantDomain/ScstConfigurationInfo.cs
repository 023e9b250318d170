/*
 * Server settings: name, mode, public IP address and the email used for Let's Encrypt.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class ScstConfigurationInfo
    {
        public string ServerName { get; set; }

        public Mode Mode { get; set; }

        public string PublicIpAddress { get; set; }

        public string LetsEncryptEmail { get; set; }
    }
}
