/*
 * Sort fields for trunk recordings: trunk name, start or end time, and internal, remote or
 * origination address.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public enum TrunkRecordingSorting
    {
        None = 0,
        TrunkName = 1,
        StartTime = 2,
        EndTime = 3,
        InternalAddress = 4,
        RemoteAddress = 5,
        OriginationAddress = 6
    }
}
