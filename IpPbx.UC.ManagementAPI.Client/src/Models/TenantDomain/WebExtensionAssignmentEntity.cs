/*
 * One assignment of a web extension to a user, with a name and its AssignmentType.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

public class WebExtensionAssignmentEntity
{
    public int UserId { get; set; }
    public int WebExtensionId { get; set; }
    public string Name { get; set;}
    public AssignmentType AssignmentType { get; set; }
}
