/*
 * Links an entry to a published group id; EntryId is nullable.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

public class TrunkPublishedGroup
{
    public int? EntryId { get; set; }
    public int GroupId { get; set; }
}
