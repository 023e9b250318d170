/*
 * Download is 0 and Delete 1; an unset value reads as Download.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public enum TrunkRecordingLogAction
    {
        Download,

        Delete
    }
}
