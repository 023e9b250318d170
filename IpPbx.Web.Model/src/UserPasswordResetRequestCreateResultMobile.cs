/*
 * Pairs a password-reset request result type with a detail string.
 */
namespace IpPbx.Web.Model
{
  public class UserPasswordResetRequestCreateResultMobile
  {
    public PasswordResetRequestResultTypeMobile Result { get; set; }
    public string Detail { get; set; }
  }
}
