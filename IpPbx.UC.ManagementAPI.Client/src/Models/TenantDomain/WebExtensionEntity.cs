/*
 * A web extension's id, name and description.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

public class WebExtensionEntity
{
    public int WebExtensionId { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
}
