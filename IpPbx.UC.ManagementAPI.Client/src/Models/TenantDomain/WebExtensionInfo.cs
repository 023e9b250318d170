/*
 * A web extension with its content and assigned user and group ids; both lists have no initializer
 * and start null.
 */
using System.Collections.Generic;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

public class WebExtensionInfo
{
    public int WebExtensionId { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public string Content { get; set; }
    public List<int> WebExtensionUserIds { get; set; }
    public List<int> WebExtensionGroupIds { get; set; }
}
