/*
 * Current user count of one feature profile, keyed by tenant and profile id.
 */
namespace IpPbx.Rest.Domain.ResellerDomain
{
    public class NumberOfUsersPerFeatureProfile:DomainObject
    {
        public int CurrentUsers { get; set; }

        public int TenantId { get; set; }

        public int FeatureProfileId { get; set; }
    }
}
