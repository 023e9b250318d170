/*
 * Filter, sort and paging input for the recording log; the nullable fields, including Page and
 * PageSize, may be left unset.
 */
using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

public class TrunkRecordingLogQueryParameters
{
    public int? RecordingId { get; set; }
    public string NameFilter { get; set; }
    public string UsernameFilter { get; set; }
    public DateTime? After { get; set; }
    public DateTime? Before { get; set; }
    public TrunkRecordingLogSorting SortColumn { get; set; }
    public bool Descending { get; set; }
    public int? Page { get; set; }
    public int? PageSize { get; set; }
}
