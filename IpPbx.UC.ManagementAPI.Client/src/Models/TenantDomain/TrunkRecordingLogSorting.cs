/*
 * Fields a trunk recording log listing can be sorted by, with None as zero.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public enum TrunkRecordingLogSorting
    {
        None = 0,
        Name = 1,
        CallId = 2,
        Username = 3,
        Date = 4
    }
}
