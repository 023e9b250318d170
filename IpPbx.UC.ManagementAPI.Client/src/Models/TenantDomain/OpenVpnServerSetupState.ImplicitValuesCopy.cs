/*
 * None is 0, Available 1, Unavailable 2; reordering the members would renumber them.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public enum OpenVpnServerSetupState
    {
        None,

        Available,

        Unavailable
    }
}
