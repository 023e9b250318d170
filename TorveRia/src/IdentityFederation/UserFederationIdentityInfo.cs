using IpPbx.Configuration.Model.Info;

namespace TorveRia.IdentityFederation
{
    /// <summary>Who a federated login identified: the account at the identity provider and the tenant's federation settings.</summary>
    public class UserFederationIdentityInfo
    {
        public string AccountId { get; set; }

        public TenantFederationInfo TenantInfo { get; set; }
    }
}
