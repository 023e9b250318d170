/*
 * None is 0, Succeeded 1, Failed 2; unset values default to None.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public enum FederationLogResult
    {
        None,
        
        Succeeded,

        Failed
    }
}
