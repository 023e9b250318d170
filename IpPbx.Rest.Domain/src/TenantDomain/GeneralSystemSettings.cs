/*
 * Holds system-wide call and login switches and a public server IP address that Validate checks.
 */
using System.ComponentModel.DataAnnotations;
using System.Net;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class GeneralSystemSettings : ValidatedEntity
    {
        public bool CallsDisabled { get; set; }

        public bool LoginsDisabled { get; set; }

        public string PublicServerIpAddress { get; set; }

        public override void Validate()
        {
            base.Validate();

            // Null or empty skips the check; anything else must parse as an IPv4 or IPv6 address,
            // so a host name is rejected.
            if (!string.IsNullOrEmpty(PublicServerIpAddress) && !IPAddress.TryParse(PublicServerIpAddress, out _))
            {
                throw new ValidationException("PublicServerIpAddress is not a valid ip address");
            }
        }
    }
}
