namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// Parameters for activating the system.
    /// </summary>
    public class ActivationParameters
    {
        /// <summary>
        /// Use "AlternativeActivation" if you want to use alternative activation
        /// </summary>
        public string ActivationType { get; set; }

        /// <summary>
        /// The key used for activation.
        /// </summary>
        public  string ActivationKey { get; set; }

    }
}
