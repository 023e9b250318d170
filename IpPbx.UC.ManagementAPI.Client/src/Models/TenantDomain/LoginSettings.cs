/*
 * Groups login and password rules with a tenant domain and a custom URL string. The class only
 * holds these values and checks none of them.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class LoginSettings
    {
        public string CustomSccUrl { get; set; }

        public bool EnforceStrongUserPasswords { get; set; }

        public bool EnforceFirstLogonPasswordChange { get; set; }

        public bool LockUserAfterFailedLogin { get; set; }

        /// <summary>
        /// Plain int, so an unset value reads as 0, and no range is enforced here.
        /// </summary>
        public int MaxLoginAttempts { get; set; }

        public string TenantDomain { get; set; }

        public bool EnableTwoFactorAuthentication { get; set; }
    }
}
