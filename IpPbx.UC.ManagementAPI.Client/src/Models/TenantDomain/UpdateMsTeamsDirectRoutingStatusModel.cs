/*
 * Carries a user id, a public number id and one flag to set for that pair.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

public class UpdateMsTeamsDirectRoutingStatusModel
{
    public int UserId { get; set; }
    public int PublicNumberId { get; set; }
    public bool IsTeamsNumber { get; set; }
}
