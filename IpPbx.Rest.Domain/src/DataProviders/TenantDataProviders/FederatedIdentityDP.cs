/*
 * Forwards federated identity deletion, the matching-identity lookup and the identity listing to
 * the admin facade taken from libManager, adding no logic of its own.
 */
using IpPbx.Configuration.Model.Info;
using IpPbx.Web.Model;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public class FederatedIdentityDP : DataProvider, IFederatedIdentityDP
    {
        public FederatedIdentityDP(DataProviderContext dataProviderContext) : base(dataProviderContext)
        {

        }

        public bool DeleteFederatedIdentity(int userId)
        {
            return libManager.GetAdminFacade().DeleteFederatedIdentity(userId);
        }

        public bool StartLookUpUserForMatchingIdentity(int? userId)
        {
            // A null userId is sent to the facade as 0.
            return libManager.GetAdminFacade().StartLookUpUserForMatchingIdentity(userId ?? 0);
        }

        public UserListFromFederationIdProvider GetFederationIdentities()
        {
            return libManager.GetAdminFacade().GetFederationIdentities();
        }
    }
}
