/*
 * Outcome of a token check: a validation result code and whether a password policy is enabled.
 */
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model;

namespace IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model
{
    public class UserPasswordResetTokenValidationResult
    {
        public UserPasswordResetRequestTokenValidationResultType ResultType { get; set; }
        public bool PasswordPolicyEnabled { get; set; }
    }
}
