/*
 * Describes one feature profile by id, name and description, with its enabled features as a string
 * array.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    public class FeatureProfile
    {
        public int FeatureProfileId { get; set; }
        public string Description { get; set; }
        public string Name { get; set; }
        public string[] EnabledFeatures { get; set; }
        public string Url { get; set; }
    }
}
