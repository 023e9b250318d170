/*
 * Detailed record of one user: integer id, names, lock and password-expired flags, comment, email
 * and an integer admin profile id.
 */
using Newtonsoft.Json;

namespace IpPbx.Rest.CommonServices.PowerCloudApiService
{
    public class PowerCloudFullUserInfo
    {
        public int UserId { get; set; }
        public string Name { get; set; }
        public string UniquePrincipalName { get; set; }
        public bool IsLocked { get; set; }
        public string Comment { get; set; }
        public string Email { get; set; }
        public bool IsPasswordExpired { get; set; }
        public int AdminProfileId { get; set; }
    }
}
