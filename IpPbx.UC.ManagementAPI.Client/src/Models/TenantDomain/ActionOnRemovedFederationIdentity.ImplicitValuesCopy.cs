/*
 * Three actions numbered by position; None is 0 and so the default.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public enum ActionOnRemovedFederationIdentity
    {
        None,
        RemoveVelvodexWareUserIfNoAdmin,
        RemoveVelvodexWareUser
    }
}
