/*
 * None is 0, Tight 1, Loose 2, values taken from declaration order.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public enum SiteConnectionType
    {
        None,

        Tight,

        Loose
    }
}
