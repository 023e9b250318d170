/*
 * Holds three flags for trunk, trunk group and password, plus a username, but no password value.
 */
namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    public class BotLinksCredentialsInfo
    {
        public bool HasTrunk { get; set; }

        public bool HasTrunkGroup { get; set; }

        public bool HasPassword { get; set; }

        public string Username { get; set; }
    }
}
