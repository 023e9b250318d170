/*
 * Five result kinds numbered 0 to 4; None is 0 and so the default.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public enum HardphoneOpenVpnEnableResultType
    {
        None,
        NoOpenVpn,
        NotPossibleOnDevice,
        Pending,
        VpnConfigured
    }
}
