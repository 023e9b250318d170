namespace IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain
{
    /// <summary>
    /// Holds the details of an administration profile.
    /// </summary>
    public class AdministrationProfile
    {
        /// <summary>
        /// The id of the administration profile.
        /// </summary>
        public int AdminProfileId { get; set; }
        /// <summary>
        /// The name of the administration profiles.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The description of the administration profile.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// The display name of the administration profile.
        /// </summary>
        public string DisplayName { get; set; }
        /// <summary>
        /// The required security level.
        /// </summary>
        public int RequiredSecurityLevel { get; set; }
        /// <summary>
        /// Resource uri.
        /// </summary>
        public string Url { get; set; }

    }
}
