/*
 * Reports flags for trunk, trunk group and password presence plus the username; it has no password
 * field.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class BotLinkCredentialsInfo
    {
        public bool HasTrunk { get; set; }
        public bool HasTrunkGroup { get; set; }
        public bool HasPassword { get; set; }
        public string Username { get; set; }
    }
}
