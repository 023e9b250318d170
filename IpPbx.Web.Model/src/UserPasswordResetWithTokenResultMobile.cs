/*
 * Combines the token validation outcome with the result of the password reset itself.
 */
namespace IpPbx.Web.Model
{
  public class UserPasswordResetWithTokenResultMobile
  {
    public PasswordResetRequestTokenValidationResultTypeMobile TokenValidationResult { get; set; }
    public UserPasswordResetWithTokenResultTypeMobile Result { get; set; }
  }
}
