using IpPbx.Configuration.Model.Info;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    /// <summary>
    /// Identities linked to users through a federation provider.
    /// </summary>
    public interface IFederatedIdentityDP
    {
        /// <summary>
        /// The result reports whether the identity was deleted.
        /// </summary>
        bool DeleteFederatedIdentity(int userId);

        /// <summary>
        /// Start LookUpUser on matching FederationIds
        /// This function is also called from the admin client. This is the reason why the return value returns the sync state.
        /// </summary>
        bool StartLookUpUserForMatchingIdentity(int? userId);

        /// <summary>
        /// Lists the users known to the federation identity provider.
        /// </summary>
        UserListFromFederationIdProvider GetFederationIdentities();
    }
}
