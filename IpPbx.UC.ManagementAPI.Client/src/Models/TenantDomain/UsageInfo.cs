/*
 * Usage of one item: id, names, and the counts currently used, purchased and subscribed.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

public class UsageInfo
{
    public string Id { get; set; }
    public string Name { get; set; }
    public string DisplayName { get; set; }
    public int CurrentlyUsed { get; set; }
    public int Purchased { get; set; }
    public int Subscribed { get; set; }
}
