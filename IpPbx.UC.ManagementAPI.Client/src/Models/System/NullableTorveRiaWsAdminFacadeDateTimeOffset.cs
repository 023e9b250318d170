/*
 * Pairs a DateTime with an offset in whole minutes; as a class, a field of this type can be null.
 */
using System;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Client.Models.System;

public class NullableTorveRiaWsAdminFacadeDateTimeOffset
{
    public DateTime DateTime { get; set; }
    public int OffsetMinutes { get; set; }
}
