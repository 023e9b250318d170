/*
 * Requested VPN change for a hardphone: EnableVpn, DisableVpn, or None as zero.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

public enum HardphoneOpenVpnActionType
{
    None = 0,
    EnableVpn = 1,
    DisableVpn = 2,
}
