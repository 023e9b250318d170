/*
 * Extends NumberRange with the name and id of its trunk.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class NumberRangeInfo : NumberRange
    {
        public string TrunkName { get; set; }

        public int TrunkId { get; set; }
    }
}
