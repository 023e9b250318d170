/*
 * Reports a DNS registration's state with public IP address, server name and challenge token, plus
 * an error message text.
 */
using IpPbx.Configuration.Model.Entities;

namespace IpPbx.Configuration.Model.Info
{
    public class DnsRegistration
    {
        public DnsRegistrationState State { get; set; }
        public string PublicIpAddress { get; set; }
        public string ServerName { get; set; }
        public string ChallengeToken { get; set; }

        public string ErrorMessage { get; set; }
    }
}
