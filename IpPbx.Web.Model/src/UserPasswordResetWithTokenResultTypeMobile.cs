/*
 * Outcomes of resetting a password with a token; members after None count 1 to 5.
 */
namespace IpPbx.Web.Model
{
    public enum UserPasswordResetWithTokenResultTypeMobile
    {
        None = 0,
        Success,
        TokenInvalid,
        PasswordComplexityViolation,
        PasswordLengthViolation,
        PasswordHistoryViolation,
    }
}
