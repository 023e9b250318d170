/*
 * Adds to BotLinkNewPrms the two ids that identify an existing entry.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class BotLinkUpdatePrms : BotLinkNewPrms
    {
        public int RoutingEntryId { get; set; }
        public int PortBundleId { get; set; }
    }
}
