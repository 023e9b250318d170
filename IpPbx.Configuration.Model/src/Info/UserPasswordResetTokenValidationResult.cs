/*
 * Reports a reset token check result and whether the password policy is enabled.
 */
namespace IpPbx.Configuration.Model.Info
{
    public class UserPasswordResetTokenValidationResult
    {
        public PasswordResetRequestTokenValidationResultType ResultType { get; set; }

        public bool PasswordPolicyEnabled { get; set; }
    }
}
