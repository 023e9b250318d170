/*
 * Pairs a username with a password as plain settable strings.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class BotLinkCredentials
    {
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
