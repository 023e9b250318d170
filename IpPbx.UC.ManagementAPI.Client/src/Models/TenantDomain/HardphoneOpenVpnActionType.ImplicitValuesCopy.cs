/*
 * None is 0, EnableVpn 1, DisableVpn 2, numbered by declaration order.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public enum HardphoneOpenVpnActionType
    {
        None,
        EnableVpn,

        DisableVpn
    }
}
