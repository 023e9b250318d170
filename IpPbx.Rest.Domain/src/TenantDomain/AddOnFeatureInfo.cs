using System;

namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// One add-on feature with its on or off state, as CdsExtensions.ToAddOnFeatureInfo fills it.
    /// </summary>
    public class AddOnFeatureInfo
    {
        public Guid FeatureId { get; set; }
        public bool Enabled { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
