/*
 * Repeats the fields of BotLinkNewPrms and adds Username and Password, but without inheriting, so
 * a field added to one does not reach the other.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class BotLinkInfoWrite
    {
        public string Name { get; set; }
        public string Extension { get; set; }
        public bool Enabled { get; set; }
        public int? UserRestriction { get; set; }
        public int? LocationRestriction { get; set; }
        public int? GroupRestriction { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
