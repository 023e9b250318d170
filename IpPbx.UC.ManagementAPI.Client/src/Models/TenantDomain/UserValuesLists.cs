/*
 * Three lists of id, name and description entries: feature profiles, calling rights profiles and
 * locations.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class UserValuesLists
    {
        public ValueListEntry[] FeatureProfiles { get; set; }
        public ValueListEntry[] CallingRightsProfiles { get; set; }
        public ValueListEntry[] Locations { get; set; }
    }
}
