/*
 * Wraps a single int array for a delete request.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

public class TrunkRecordingDeleteList
{
    public int[] List { get; set; }
}
