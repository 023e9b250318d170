/*
 * Optional minimum and maximum user counts for one tenant, plus an optional default-profile flag.
 */
namespace IpPbx.Rest.Domain.ResellerDomain
{
    public class MinMaxUsersPerTenant:DomainObject
    {
        public int TenantId { get; set;}

        public int? MaxUsers { get; set; }

        public int? MinUsers { get;set; }

        public bool? IsDefaultTenantFeatureProfile { get; set; }
    }
}
