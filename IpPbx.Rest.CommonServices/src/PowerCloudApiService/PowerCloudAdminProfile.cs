/*
 * Plain property holder for one admin profile: numeric id, name, description, display name and
 * required security level.
 */
using Newtonsoft.Json;

namespace IpPbx.Rest.CommonServices.PowerCloudApiService
{
    public class PowerCloudAdminProfile
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string DisplayName { get; set; }
        public int RequiredSecurityLevel { get; set; }
    }
}
