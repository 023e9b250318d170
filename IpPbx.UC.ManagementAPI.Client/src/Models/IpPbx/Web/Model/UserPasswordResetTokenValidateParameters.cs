/*
 * A reset token plus a domain name, sent to check that token.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model
{
    public class UserPasswordResetTokenValidateParameters
    {
        public string ResetToken { get; set; }
        public string DomainName { get; set; }
    }
}
