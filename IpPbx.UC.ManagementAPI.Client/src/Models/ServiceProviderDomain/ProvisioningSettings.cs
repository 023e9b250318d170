namespace IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain
{
    /// <summary>
    /// Contains provisioning settings.
    /// </summary>
    public class ProvisioningSettings
    {
        /// <summary>
        /// The provisioning url.
        /// </summary>
        public string ProvisioningUrl { get; set; }
        /// <summary>
        /// Determines whether to autodetect the provisioning url.
        /// </summary>
        public bool AutoDetectUrl { get; set; }
        /// <summary>
        /// The default admin password. 
        /// </summary>
        public string DefaultAdminPassword { get; set; }

    }
}
