/*
 * Wraps a single int for the failed-attempt limit; unset reads as 0.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class PasswordPolicy
    {
        public int MaxFailedAttempts { get; set; }
    }
}
