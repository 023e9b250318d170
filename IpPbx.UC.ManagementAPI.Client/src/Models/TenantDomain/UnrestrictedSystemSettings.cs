/*
 * Pairs login settings with a messaging system name.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class UnrestrictedSystemSettings
    {
        public LoginSettings LoginSettings { get; set; }
        public string MessagingSystem { get; set; }

    }
}
