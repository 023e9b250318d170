/*
 * Carries a reset token, the new password and a domain name to complete a password reset.
 */
using System.Text.Json.Serialization;

namespace IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model
{
    public class UserPasswordResetPerformParameters
    {
        public string ResetToken { get; set; }
        public string NewPassword { get; set; }
        public string DomainName { get; set; }
    }
}
