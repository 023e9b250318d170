/*
 * Holds default user profile, feature profile, calling rights and location ids, along with the
 * inherited Url.
 */
namespace IpPbx.Rest.Domain.UserDomain
{
    public class UserDefaultValuesInfo: DomainObject
    {
        public int UserProfileId { get; set; }
        public int FeatureProfileId { get; set; }
        public int CallingRightsId { get; set; }
        public int LocationId { get; set; }
    }
}
