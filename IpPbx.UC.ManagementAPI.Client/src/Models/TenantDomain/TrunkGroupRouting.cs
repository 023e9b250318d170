/*
 * One trunk group routing entry: access rule, number filter, priority, retries, prefix, port
 * bundle, time slices and optional restrictions.
 */
using System.Collections.Generic;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

public class TrunkGroupRouting
{
    public int? RoutingEntryId { get; set; }

    public bool GrantAccess { get; set; }
    public string NumberFilter { get; set; }

    /// <summary>
    /// Description starts empty and TimeSlice as an empty list; RoutingEntryId and PortBundleId are
    /// nullable, so they may be absent.
    /// </summary>
    public string Description { get; set; } = string.Empty;
    public short Priority { get; set; }

    public bool NoFurtherRetries { get; set; }

    public string Prefix { get; set; }

    public int? PortBundleId { get; set; }

    public List<TrunkGroupRoutingTimeSlice> TimeSlice { get; set; } = new();

    public short Retries { get; set; }

    public bool Enabled { get; set; }

    public int? LocationRestriction { get; set; }
    public int? UserRestriction { get; set; }
    public int? GroupRestriction { get; set; }
    public string SourceNumberRestriction { get; set; }
}
