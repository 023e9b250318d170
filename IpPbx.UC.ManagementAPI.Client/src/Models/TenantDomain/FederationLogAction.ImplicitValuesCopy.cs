/*
 * Log action kinds numbered by position: None is 0, identity actions are 1 to 3, and user changes
 * are 4 to 6.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public enum FederationLogAction
    {
        None,
        
        FederatedIdentityCreated,
        FederatedIdentityReplaced,
        FederatedIdentityRemoved,

        VelvodexWareUserEmailAddressChanged,
        VelvodexWareUserNameChanged,
        VelvodexWareUserRemoved
    }
}
