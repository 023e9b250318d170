/*
 * Holds tenant login policy: password rules, lockout after failed logins with a maximum attempt
 * count, the tenant domain and two-factor authentication.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class LoginSettings
    {
        public bool EnforceStrongUserPasswords { get; set; }
        public bool EnforceFirstLogonPasswordChange { get; set; }
        public bool LockUserAfterFailedLogin { get; set; }
        public int MaxLoginAttempts { get; set; }
        public string TenantDomain { get; set; }
        public bool EnableTwoFactorAuthentication { get; set; }
    }
}
