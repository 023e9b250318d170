/*
 * A Trunk plus number ranges, which start as an empty list.
 */
using System.Collections.Generic;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

public class TrunkWrite : Trunk
{
    public List<NumberRangeNew> NumberRanges { get; set; } = new();
}
