/*
 * Filter, sort and paging input for trunk recordings; the date bounds and paging fields are
 * nullable and may be left unset.
 */
using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

public class TrunkRecordingQueryParameters
{
    public bool ReadyForDownload { get; set; }
    public string AddressFilter { get; set; }
    public string TrunkName { get; set; }
    public DateTime? After { get; set; }
    public DateTime? Before { get; set; }
    public TrunkRecordingSorting SortColumn { get; set; }
    public bool Descending { get; set; }
    public int? Page { get; set; }
    public int? PageSize { get; set; }
}
