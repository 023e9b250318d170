using System.Collections.Generic;
using System.Linq;

namespace IpPbx.Configuration.Model.RedirectProvisioningService
{
    /// <summary>
    /// Devices of one tenant to register at the redirect provisioning service, with the URL they
    /// are redirected to.
    /// </summary>
    public class DevicesRegistrationInfo
    {
        public DevicesRegistrationInfo()
        {
            Devices = new List<Device>();
        }

        public DevicesRegistrationInfo(string tenantIdentifier, string registrationUrl, IEnumerable<Device> devices)
        {
            TenantIdentifier = tenantIdentifier;
            RegistrationUrl = registrationUrl;
            Devices = devices.ToList();
        }

        public string TenantIdentifier { get; set; }

        public string RegistrationUrl { get; set; }

        public List<Device> Devices { get; set; }
    }
}
