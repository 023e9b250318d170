/*
 * Reports both the token validation outcome and the outcome of resetting the password with that
 * token.
 */
namespace IpPbx.Configuration.Model.Info
{
    public class UserPasswordResetWithTokenResult
    {
        public PasswordResetRequestTokenValidationResultType TokenValidationResult { get; set; }
        public UserPasswordResetWithTokenResultType Result { get; set; }

    }
}
