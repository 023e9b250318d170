/*
 * SIP identity for a user: user id, auth mode, name, password and whether the server enforces SIP
 * authentication.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class SipCredentials
    {
        public string UserId { get; set; }

        public string AuthenticationMode { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public bool ServerEnforcesSipAuthentication { get; set; }
    }
}
