/*
 * Action applied to a hard phone's OpenVPN setting: none, enable or disable.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public enum HardphoneOpenVpnActionType
    {
        None,
        EnableVpn,
        DisableVpn
    }
}
