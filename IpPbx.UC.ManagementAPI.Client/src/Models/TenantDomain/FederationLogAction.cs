/*
 * Kinds of federation log entries: changes to federated identities (created, replaced, removed)
 * and to VelvodexWare users (email, name, removal), with None as zero.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    ///     The action of the log entry.
    /// </summary>
    public enum FederationLogAction
    {
        None = 0,
        FederatedIdentityCreated = 1,
        FederatedIdentityReplaced = 2,
        FederatedIdentityRemoved = 3,
        VelvodexWareUserEmailAddressChanged = 4,
        VelvodexWareUserNameChanged = 5,
        VelvodexWareUserRemoved = 6,
    }
}
