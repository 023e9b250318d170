/*
 * Supplies id, name and description lists of feature profiles, calling rights profiles and
 * locations.
 */
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class UserValuesLists
    {
        public IEnumerable<ValueListEntry> FeatureProfiles { get; set; }
        public IEnumerable<ValueListEntry> CallingRightsProfiles { get; set; }
        public IEnumerable<ValueListEntry> Locations { get; set; }
    }
}
