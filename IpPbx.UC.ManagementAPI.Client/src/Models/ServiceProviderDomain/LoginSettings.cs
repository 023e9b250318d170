namespace IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain
{
    /// <summary>
    /// Provides parameters influencing the login process.
    /// </summary>
    public class LoginSettings
    {
        /// <summary>
        /// The default tenant domain to be presented to the users for logging in.
        /// </summary>
        ///This setting allows for an abbreviated or even omitted tenant name during login, while the login process still precisely knows which system should be contacted for login.
        public string TenantDomain { get; set; }

    }
}
