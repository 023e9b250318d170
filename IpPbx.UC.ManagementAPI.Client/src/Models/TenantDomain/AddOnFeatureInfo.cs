namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// One add-on feature with its on or off state.
    /// </summary>
    public class AddOnFeatureInfo
    {

        /// <summary>
        /// The Id of Add-On Feature
        /// </summary>
        public string FeatureId { get; set; }

        /// <summary>
        /// Informs if the Add-On Feature is turned on or off
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// The display name of the Add-On Feature
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The text describing the Add-On Feature
        /// </summary>
        public string Description { get; set; }
    }
}
