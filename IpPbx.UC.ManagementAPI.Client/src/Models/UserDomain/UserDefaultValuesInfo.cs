/*
 * Holds four default profile and location ids plus a link string, as plain settable properties.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    public class UserDefaultValuesInfo
    {
        public int UserProfileId { get; set; }
        public int FeatureProfileId { get; set; }
        public int CallingRightsId { get; set; }
        public int LocationId { get; set; }
        public string Url { get; set; }

    }
}
