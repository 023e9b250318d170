/*
 * Assignment request for a web extension: a user, the extension, and arrays of user and group ids.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

public class WebExtensionAssignmentDto
{
    public int UserId { get; set; }
    public int WebExtensionId { get; set; }
    public int[] WebExtensionUserIds { get; set; }
    public int[] WebExtensionGroupIds { get; set; }
}
