/*
 * Lists of selectable values for a group: calling rights profiles and locations.
 */
using System.Collections.Generic;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class GroupValuesLists
    {
        public IEnumerable<ValueListEntry> CallingRightsProfiles { get; set; }
        public IEnumerable<ValueListEntry> Locations { get; set; }
    }
}
