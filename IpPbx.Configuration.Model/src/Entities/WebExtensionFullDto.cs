using System.Collections.Generic;

namespace IpPbx.Configuration.Model.Entities
{
    /// <summary>
    /// A web extension with its content and the users and groups it is assigned to.
    /// </summary>
    public class WebExtensionFullDto : WebExtensionDto
    {
        public string Content { get; set; }

        public List<int> WebExtensionUserIds { get; set; }

        public List<int> WebExtensionGroupIds { get; set; }
    }
}
