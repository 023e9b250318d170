/*
 * Pairs a reset-token validation result type with a flag for whether a password policy is enabled.
 */
namespace IpPbx.Web.Model
{
  public class UserPasswordResetTokenValidationResultMobile
  {
    public PasswordResetRequestTokenValidationResultTypeMobile ResultType { get; set; }
    public bool PasswordPolicyEnabled { get; set; }
  }
}
