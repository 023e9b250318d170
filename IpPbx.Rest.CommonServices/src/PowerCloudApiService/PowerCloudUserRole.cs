/*
 * Describes a user's administrative standing: a role string, four boolean admin-scope flags, a
 * string array of roles and an integer security level.
 */
using Newtonsoft.Json;

namespace IpPbx.Rest.CommonServices.PowerCloudApiService
{
    public class PowerCloudUserRole
    {
        public string AdministrativeRole { get; set; }
        public bool IsServerAdmin { get; set; }
        public bool IsProviderAdmin { get; set; }
        public bool IsTenantAdmin { get; set; }
        public bool IsResellerAdmin { get; set; }
        public string[] Roles { get; set; }
        public int SecurityLevel { get; set; }
    }
}
