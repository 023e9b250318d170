/*
 * Pairs a create-or-update result for a federated identity with the synced user.
 */
using IpPbx.Configuration.Model.Interfaces;

namespace IpPbx.Configuration.Model.Info
{
    public class FederatedIdentitySyncResult
    {
        public CreateOrUpdateFederatedIdentityResult Result { get; set; }
        public IUserSyncInfo User { get; set; }
    }
}
