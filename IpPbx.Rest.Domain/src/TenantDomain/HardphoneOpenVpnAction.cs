/*
 * Pairs a hardphone's hardware ID with a VPN action type.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class HardphoneOpenVpnAction
    {
        public string HardwareId { get; set; }
        public HardphoneOpenVpnActionType Action { get; set; }
    }
}
