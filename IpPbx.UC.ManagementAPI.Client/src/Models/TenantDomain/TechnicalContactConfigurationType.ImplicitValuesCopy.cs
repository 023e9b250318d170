/*
 * None is 0, User 1, Direct 2, implied by member order.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public enum TechnicalContactConfigurationType
    {
        None,

        User,

        Direct
    }
}
