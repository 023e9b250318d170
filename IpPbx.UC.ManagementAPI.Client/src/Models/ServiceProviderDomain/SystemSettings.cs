namespace IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain
{
    /// <summary>
    /// Groups the system-wide setting blocks into one object. Any block left null is sent or
    /// received as null; note that GeneralSettings is the only type taken from the TenantDomain
    /// namespace.
    /// </summary>
    public class SystemSettings
    {
        /// <summary>
        /// The status of enabling authentication.
        /// </summary>
        public AuthenticationSettings AuthenticationSettings { get; set; }
        /// <summary>
        /// The provisioning settings.
        /// </summary>
        public ProvisioningSettings ProvisioningSettings { get; set; }
        /// <summary>
        /// The login settings.
        /// </summary>
        public LoginSettings LoginSettings { get; set; }
        /// <summary>
        /// The voice mail configuration.
        /// </summary>
        public GlobalVoicemailConfiguration GlobalVoicemailConfiguration { get; set; }
        /// <summary>
        /// The login device settings.
        /// </summary>
        public LoginDeviceSettings LoginDeviceSettings { get; set; }
        /// <summary>
        /// The general settings.
        /// </summary>
        public TenantDomain.GeneralSystemSettings GeneralSettings { get; set; }

    }
}
