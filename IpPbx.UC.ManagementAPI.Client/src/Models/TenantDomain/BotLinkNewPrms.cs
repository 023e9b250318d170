/*
 * Carries a name, extension, enabled flag and three optional restriction ids; BotLinkUpdatePrms
 * derives from it, so changes here affect both.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class BotLinkNewPrms
    {
        public string Name { get; set; }
        public string Extension { get; set; }
        public bool Enabled { get; set; }
        public int? UserRestriction { get; set; }
        public int? LocationRestriction { get; set; }
        public int? GroupRestriction { get; set; }
    }
}
